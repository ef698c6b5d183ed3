using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserProfileType'.<br/><br/></summary>
	[Serializable]
	public class UserProfileTypeEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Class Constructors

		///<summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static UserProfileTypeEntity()
		{
			// Runs once per type, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public UserProfileTypeEntity():base("UserProfileTypeEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary>CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserProfileTypeEntity(IEntityFields2 fields):base("UserProfileTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary>CTor</summary>
        /// <param name="validator">The custom validator object for this UserProfileTypeEntity</param>
		public UserProfileTypeEntity(IValidator validator):base("UserProfileTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

        /// <summary>CTor</summary>
        /// <param name="usrProfType">PK value for UserProfileType which data should be fetched into this UserProfileType object.</param>
		public UserProfileTypeEntity(System.String usrProfType)
			: base("UserProfileTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here marks it as a supplied value, so OnBeforeEntitySave will not
			// generate one for a new entity built this way.
			UsrProfType = usrProfType;


		}
		/// <summary>CTor</summary>
        /// <param name="usrProfType">PK value for UserProfileType which data should be fetched into this UserProfileType object.</param>
        /// <param name="validator">The custom validator object for this UserProfileTypeEntity</param>
		public UserProfileTypeEntity(System.String usrProfType, IValidator validator)
			: base("UserProfileTypeEntity")
		{
			InitClassEmpty(validator, null);
			UsrProfType = usrProfType;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info object.</param>
		/// <param name="context">The context info object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserProfileTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization optimization the fixup is skipped; any other setting
			// requires the field info provider to rebuild the field data after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be returned.</param>
		/// <returns>Related relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the passed in propertyName is a 1:n relation collection property; this seems a duplicate of line `this.GetMemberEntityCollections() .ContainsKey(propertyName);` but this call doesn't require a fetch of m_memberCollections and will work if propertyName is null.</summary>
		/// <param name="propertyName">property name to check.</param>
		/// <returns>True if propertyName equals to a 1:n related entity collection property name in this entity, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// With no one-way relations of its own, a null name defers entirely to the base
				// result.
				case null: return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default: return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will update the FK field representing this relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has dependencies on one or more already dirty entities. For example: if not saved yet this entity references a new and deferred entity which needs to be saved first before we can save this entity. This is a string of possible fieldname of the FK fields which might dictate a dependency, however it is also possible related entities of which the PK field of it is also the FK field and the related entity is dirty OR the FK field is NULL, are returned by this routine. To override this routine, embed it in a partial class and return a string with the fieldnames which can be ignored as fieldnames.
		/// /// <returns>List with possible fieldnames causing the dependency or string.empty if no dependency is found. Base implementation returns always string.Empty
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines whether this entity has a dependency on a dirty entity which depends on data from this entity. This means: entities which have to be saved after this entity. (e.g. this entity is referenced by a new related entity which has to be saved which implicitly means that that new entity has a dependency of this entity, and thus this entity has to be saved before the depending entity). To override this routine, embed it in a partial class and add the entity228 to return
		/// <returns>List with entities having a dependency on this entity, entities dependent on data in this entity, or string.empty if no dependency is present. base implementation returns always string.Empty</returns>		
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive graph saving. For this entity, no dependent and/or independent entity collections are available</summary>
		/// <returns>
		/// List with member variable entity collections, or empty list.
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. This method is used for recursive graph traversal. For this entity, no dependent and/or independent entity objects are available
		/// </summary>
		/// <returns>Dictionary with per name a reference to a member variable of this entity, which represents a related entity object or a related collection..</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			return toReturn;
		}


		/// <summary>Gets all the relations that exist for this entity object.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserProfileTypeRelations().GetAllRelations();
		}


		/// <summary>Creates a new entityfactory object which is capable of creating new entity objects of the same type as this entity. Factory object is of the type UserProfileTypeEntityFactory.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserProfileTypeEntityFactory));
		}
		

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
				
		/// <summary>Adds the member entity collections queue below to the main queue. Used by recursive graph saving routine</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue below from the main queue. Used by recursive graph saving routine</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Returns true if this entity has any populated member entity collections, false otherwise</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the list of members entity collections to take with this entity when it's TakeOver method is called.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The dictionaries are static and shared by all instances; a change made through the
			// public getters is seen everywhere.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary; the names must match the field names for
			// lookups by field to succeed.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UprDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UprDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UprUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UprUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrProfType", fieldHashtable);
        }

		/// <summary>Initializes all class members to value null, zero or empty, whatever is appropriate. Performs all initialization steps which are always necessary, for a new (empty) entity instance, and persistent entity construction</summary>
		/// <param name="fields">Optional field values to set.</param>
		/// <param name="validator">Optional validator to set to the entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When fields are passed in they are used as they stand; otherwise a fresh field set
			// is created.
			Fields = fields ?? CreateFields();
			Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on both.
			InitClassMembers();

            OnInitialized();
        }
        
        #region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion

		#region Class Property Declarations
		/// <summary> Gets the UserProfileTypeRelations instance, which represents all the possible relations this entity can have.</summary>
		public static UserProfileTypeRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new UserProfileTypeRelations(); }
		}
		/// <summary> Gets the custom properties hashtable of this entity instance. (of type UserProfileType)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserProfileTypeEntity.CustomProperties; }
		}


		/// <summary> Gets the Rowguid property. This property is mapped on the Rowguid field . It is currently mapped onto a field
		/// which is not a primary key field in this entity.<br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			// Reading with true returns a default value when the field is null, so this getter
			// does not fail on a new entity; UprDeleted below reads with false and can return
			// null.
			get { return (System.Guid)GetValue((int)UserProfileTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserProfileTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the UprDeleted property. This property is mapped on the UprDeleted field . It is currently mapped onto a field
		/// which is not a primary key field in this entity.<br/><br/>
		/// </summary>
		public virtual Nullable<System.Boolean> UprDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserProfileTypeFieldIndex.UprDeleted, false); }
			set	{ SetValue((int)UserProfileTypeFieldIndex.UprDeleted, value); }
		}




		/// <summary> Gets the UprDescription property. This property is mapped on the UprDescription field . It is currently mapped onto a field
		/// which is not a primary key field in this entity.<br/><br/>
		/// </summary>
		public virtual System.String UprDescription
		{
			get { return (System.String)GetValue((int)UserProfileTypeFieldIndex.UprDescription, true); }
			set	{ SetValue((int)UserProfileTypeFieldIndex.UprDescription, value); }
		}

		/// <summary> Gets the UprUpdatedBy property. This property is mapped on the UprUpdatedBy field . It is currently mapped onto a field
		/// which is not a primary key field in this entity.<br/><br/>
		/// </summary>
		public virtual System.String UprUpdatedBy
		{
			get { return (System.String)GetValue((int)UserProfileTypeFieldIndex.UprUpdatedBy, true); }
			set	{ SetValue((int)UserProfileTypeFieldIndex.UprUpdatedBy, value); }
		}

		/// <summary> Gets the UprUpdatedOn property. This property is mapped on the UprUpdatedOn field . It is currently mapped onto a field
		/// which is not a primary key field in this entity.<br/><br/>
		/// </summary>
		public virtual System.DateTime UprUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserProfileTypeFieldIndex.UprUpdatedOn, true); }
			set	{ SetValue((int)UserProfileTypeFieldIndex.UprUpdatedOn, value); }
		}

		/// <summary> Gets the UsrProfType property. This property is mapped on the UsrProfType field . It is the primary key of this class.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "UserProfileType"."UsrProfType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.</remarks>
		public virtual System.String UsrProfType
		{
			get { return (System.String)GetValue((int)UserProfileTypeFieldIndex.UsrProfType, true); }
			set	{ SetValue((int)UserProfileTypeFieldIndex.UsrProfType, value); }
		}
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the inheritance hierarchy type of this entity. (of type UserProfileType)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		#endregion


		/// <summary>Gets the value of the LLBLGenProEntityTypeValue field. This 
        /// property is used during (de-)serialization of an instance of
        ///  this class, to make sure that if the code generator is extended with
        /// new features the (de)serialization of an instance of this class will still work
        /// fine. It is used as the discriminator value of the entity in the inheritance hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Fixed type value used during serialization; changing it breaks instances serialized
			// under the old value.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserProfileTypeEntity; }
		}

		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity is currently valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on an actual change, so repeated validations with the
				// same outcome do not notify listeners.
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

		/// <summary>Runs all registered validation rules and records the errors on the fields.</summary>
		/// <returns>True if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field is fine. Only
			// failing rules write an error; an error recorded earlier is not cleared here when its
			// rule later passes, so it keeps the entity invalid until it is removed elsewhere.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string ruleResult = rule.Value();
				if (!string.IsNullOrEmpty(ruleResult))
				{
					// The rule key is used as the field name, so keys must match field names for
					// the error to show against the right field.
					this.SetEntityFieldError(rule.Key, ruleResult, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not just from the rules run here,
			// so errors set through SetRelatedEntityFieldError also make the entity invalid. With
			// no rules registered and no errors recorded, the entity is valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix rather than by property, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. For this entity that means
		/// UprUpdatedBy and UprUpdatedOn; there are no Created fields, so the IsNew branch finds
		/// nothing to set.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on each save, so a save fails here if no
			// IContextUserService is registered.
			IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			// Set all createdby, updatedby, createdon, updatedon fields
			foreach (string fieldCurName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldCurName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the existing value is kept rather
						// than cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldCurName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldCurName.EndsWith("CreatedOn"))
					{
						// Local time, not UTC, is written.
						this.Fields[fieldCurName].CurrentValue = DateTime.Now;
					}
				}


				if (fieldCurName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldCurName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				// Both Updated fields are set on every save, new or existing, so UprUpdatedOn
				// always reflects the most recent save.
				if (fieldCurName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldCurName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Allow us to bypass auditing if desired. Useful for System level users uploaded data and other system jobs
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs on every save, in a fixed order: audit stamping first (unless bypassed), then
		/// validation, then key generation. Stamping comes before validation so rules see the final
		/// audit values, and the key is only generated once the entity has passed validation, so a
		/// save that fails never draws a new key from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            //Check if caller wants to skip base auditing
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            //Specific Field Validation
            //Before save, revalidate this entity. This is always done and overrides whatever is in IsValidEntity
            if (!ValidateThis())
            {
                System.Text.StringBuilder errors = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(System.Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }

                // Throwing here aborts the save; the message lists one error per line, each on its
                // own new line after the heading.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
            }
            else
            {
                // A key is only generated for a new entity that has exactly one string primary key
                // field that is still null. An empty string is not null, so a caller that sets
                // UsrProfType to "" keeps that value and gets no generated key.
                if (this.IsNew)
                {
                    //Check if we have a single primary key of type string. We only check for single as we have no need to generate
                    //composite keys and if we did this would be too simplistic anyway.
                    if (this.PrimaryKeyFields.Count == 1)
                    {
                        if (this.PrimaryKeyFields[0].DataType == typeof(string))
                        {
                            // A key set by the constructor that takes usrProfType, or by the
                            // caller, is never overwritten.
                            if (this.PrimaryKeyFields[0].CurrentValue == null)
                            {
                                IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                                // The generator decides per entity whether a key should be
                                // generated; if it declines, the key stays null and the save goes
                                // ahead with that.
                                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                                {
                                    string newPkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                    this.PrimaryKeyFields[0].CurrentValue = newPkValue;
                                }
                            }
                        }
                    }
                }
            }
		}

        #endregion
        /// <summary>
        /// Set the related entity error status for the specified fieldsname.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error without letting it stand in for rule results; ValidateThis will
			// count it, so a save is blocked until this error is removed.
			this.SetEntityFieldError(fieldname, result, false);
			// Raises a change notification so bound views pick up the new error.
			OnPropertyChanged(fieldname);
		}

    }
}
