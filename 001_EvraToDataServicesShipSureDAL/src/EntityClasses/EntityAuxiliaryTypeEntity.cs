using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EntityAuxiliaryType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EntityAuxiliaryTypeEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>
		/// This defaults to false until ValidateThis or a caller sets it, so a fresh entity reports
		/// itself as not valid.
		/// </summary>
		bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static EntityAuxiliaryTypeEntity()
		{
			// The custom property tables are static, so they are built once per type and shared by
			// every instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are held per instance and keyed by field name, so each field has at most one rule.
		/// Nothing in this class adds entries. With no rules, ValidateThis depends only on errors
		/// already recorded.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EntityAuxiliaryTypeRelations Relations { get { return new EntityAuxiliaryTypeRelations();  } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The outer Dictionary has the field name as the key, the inner Dictionary key is the property's key, the inner Dictionary value the property's value. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The AutDesc property of the Entity EntityAuxiliaryType<br/><br/></summary>
		public virtual System.String AutDesc
		{
			get { return (System.String)GetValue((int)EntityAuxiliaryTypeFieldIndex.AutDesc, true); }
			set	{ SetValue((int)EntityAuxiliaryTypeFieldIndex.AutDesc, value); }
		}

		/// <summary> The AutUpdatedBy property of the Entity EntityAuxiliaryType<br/><br/></summary>
		public virtual System.String AutUpdatedBy
		{
			get { return (System.String)GetValue((int)EntityAuxiliaryTypeFieldIndex.AutUpdatedBy, true); }
			set	{ SetValue((int)EntityAuxiliaryTypeFieldIndex.AutUpdatedBy, value); }
		}

		/// <summary> The AutUpdatedOn property of the Entity EntityAuxiliaryType<br/><br/></summary>
		public virtual System.DateTime AutUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntityAuxiliaryTypeFieldIndex.AutUpdatedOn, true); }
			set	{ SetValue((int)EntityAuxiliaryTypeFieldIndex.AutUpdatedOn, value); }
		}

		/// <summary> The AuxCodeType property of the Entity EntityAuxiliaryType<br/><br/></summary>
		public virtual System.String AuxCodeType
		{
			get { return (System.String)GetValue((int)EntityAuxiliaryTypeFieldIndex.AuxCodeType, true); }
			set	{ SetValue((int)EntityAuxiliaryTypeFieldIndex.AuxCodeType, value); }
		}

		/// <summary> The Rowguid property of the Entity EntityAuxiliaryType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntityAuxiliaryTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntityAuxiliaryTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Returns the InheritanceHierarchyType value which indicates the role this entity class has in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity class is the root class of an inheritance hierarchy, false otherwise</summary>
		protected override bool LLBLGenProIsSubType { get { return (false) || (false); } }		

		/// <summary>The EntityType value targetting the element in the enum used by the TypeConverter. This enum value is used in the factory classes which create
		/// the entity object itself. A factory has to be able to create a new instance of a requested entity class therefore this value is needed.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntityAuxiliaryTypeEntity; } }

		/// <summary>Initializes a new instance of the <see cref="EntityAuxiliaryTypeEntity"/>.</summary>
		public EntityAuxiliaryTypeEntity():base("EntityAuxiliaryTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EntityAuxiliaryTypeEntity"/> and sets the fields of this entity according to the passed in IEntityFields object, representing the fields which are set by the caller.</summary>
		/// <param name="fields">Fields object which contains the values for the entity fields which are read-only. Constructor is meant for this set of fields.</param>
		public EntityAuxiliaryTypeEntity(IEntityFields2 fields):base("EntityAuxiliaryTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="EntityAuxiliaryTypeEntity"/> and sets the fields of this entity to the value specified with the validator object specified.</summary>
		/// <param name="validator">Validator object which implements IValidator interface and needs to have a valid value for the IsValid property at the time of the call to this ctor.</param>
		public EntityAuxiliaryTypeEntity(IValidator validator):base("EntityAuxiliaryTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
			
		/// <summary>Initializes a new instance of the <see cref="EntityAuxiliaryTypeEntity"/>.</summary>
		/// <param name="auxCodeType">PK value for EntityAuxiliaryType which data should be fetched into this EntityAuxiliaryType object upon construction</param>
		public EntityAuxiliaryTypeEntity(System.String auxCodeType):base("EntityAuxiliaryTypeEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value on a new, empty entity. No fetch happens in this
			// constructor.
			this.AuxCodeType = auxCodeType;
		}

		/// <summary>Initializes a new instance of the <see cref="EntityAuxiliaryTypeEntity"/>.</summary>
		/// <param name="auxCodeType">PK value for EntityAuxiliaryType which data should be fetched into this EntityAuxiliaryType object upon construction</param>
		/// <param name="validator">Validator object which implements IValidator interface and needs to have a valid value for the IsValid property at the time of the call to this ctor.</param>
		public EntityAuxiliaryTypeEntity(System.String auxCodeType, IValidator validator):base("EntityAuxiliaryTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.AuxCodeType = auxCodeType;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntityAuxiliaryTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fixup runs only when serialization is not in Fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is an empty string, all references are collected.</summary>
		/// <param name="propertyName">Name of the property where the reference is found</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity has no related entity properties, so every name falls through to the
			// base hook.
			switch(propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary> Gets the relations of this entity which fit to field of type fieldName. fieldName can be empty which will result in an empty relation collection.</summary>
		/// <param name="fieldName">Field name of field of type of which a relation is requested</param>
		/// <returns>A subset of all relations of this entity which are of the type of the field requested</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) { return GetRelationsForField(fieldName); }

		/// <summary>Gets all relations of this entity, for the specified field name.</summary>
		/// <returns>Collection with all relations for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// With no relations mapped, every field name, including an empty one, returns an empty
			// collection.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if given propertyname is a one way typed relation.</summary>
		/// <param name="propertyName">Name of the prpery to check for.</param>
		/// <returns>True if the name specified is the name of a mapped one-way relation in which case the mapping is resolved, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null: { break; }
				default: { break; }
			}
			// This entity defines no one-way relations, so the count stays zero and the answer
			// comes from the base class.
			return numberOfOneWayRelations>0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. The fieldName specifies which foreign key field will get the PK of the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the related entity of.</param>
		/// <param name="fieldName">The name of the FK field used in the relation to the entity specified.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which points to the entity specified by deleting the relation to that entity. 
		/// If only the FK has to be set to NULL, the related entity object is not available and the relation will not be removed.
		/// The fieldName specified will be used to null out the FK field.</summary>
		/// <param name="relatedEntity">The related entity instance which has to be unset as a relation from this entity.</param>
		/// <param name="fieldName">The name of the FK field pointing to the PK field of the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity relations which have EntityAuxiliaryType as the related entity.</summary>
		/// <returns>List with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations() { return new EntityAuxiliaryTypeRelations().GetAllRelations(); }
		
		/// <summary>Gets all the non-recursive related entities, which are the entities by standard relations plus the one-on-one relations (so non-PK)</summary>
		/// <returns>List which contains the first level related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all dependent entities.</summary>
		/// <returns>List which contains the first level dependent entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all member entity collections.</summary>
		/// <returns>List with EntityCollections which live in this entity as a member</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the object with the serialized data from the object during serialization</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

		}

		/// <summary> Creates a new EntityFactory instance which is capable of constructing new entity objects when requested.</summary>
		/// <returns>The factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being built for each entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(EntityAuxiliaryTypeEntityFactory));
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
		


		/// <summary>Determines whether this entity has populated member entity collections as listed in the collectionsQueue.</summary>
		/// <returns><see langword="true" /> if this instance has populated member entity collections; otherwise, <see langword="false" />.</returns>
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
	
		/// <summary>Gets a dictionary containing related data objects which are Iterables</summary>
		/// <returns>Dictionary with related data iterables</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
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
			// Every mapped field gets an empty entry, so lookups by field name find a dictionary
			// rather than a missing key.
			_fieldsCustomProperties.Add("AutDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuxCodeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntityAuxiliaryTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller passes no fields, a fresh field set is created. The Fields must
			// exist before the key constructors below assign AuxCodeType.
			this.Fields = fields ?? CreateFields();
			// The validator is assigned before InitClassMembers and OnInitialized run, so
			// initialization hooks already see it. A null validator is accepted.
			this.Validator = validator;
				
			InitClassMembers();
	

			OnInitialized();
		}

		#region Custom Entity code

		/// <summary>
		/// This is not a mapped field, so it is neither saved nor stamped. It lives only on this
		/// instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Validation related part

		/// <summary> Occurs when the validation state or rules has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Determines whether this instance is valid.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually changes. Setting the
				// same value twice fires it once at most.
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
		/// Gets a value indicating whether this entity is valid. 
		/// This validation takes place along side the standard validation logic of the objects
		/// This logic is driven from the _validationRules field of the specified object.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </returns>
		public bool ValidateThis()
		{
			// Each rule maps a field name to a function. The function returns null or an empty
			// string when the field passes, and an error message when it fails. Only failing rules
			// touch the field's error. A passing rule does not clear an error recorded earlier.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					// The property-changed notification lets bound UI pick up the new field error.
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is decided by all recorded field errors, not only by the ones the rules set
			// in this pass. Errors added through SetRelatedEntityFieldError or elsewhere also make
			// the entity invalid. A null error dictionary counts as no errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion Validation related part

		/// <summary>
		/// Sets the audit fields if it is a new or modified
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save through the global service locator. A
			// container must be configured before any save that is not bypassing auditing.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Audit fields are found by the ending of their field names, not by fixed names. On
			// this entity, AutUpdatedBy and AutUpdatedOn match "UpdatedBy" and "UpdatedOn". No
			// field here ends in "CreatedBy" or "CreatedOn", so the IsNew branch stamps nothing
			// for this type.
			foreach (string field in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// When the current user has no UserId, the existing value is left in place
					// instead of being cleared. GetCurrentUser is called again for each match,
					// once for the check and once for the assignment.
					if (field.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				
				}

				// The updated-by and updated-on fields are stamped on every save, whether the
				// record is new or modified. A new record therefore carries its creation user and
				// time in these fields.
				if (field.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					// DateTime.Now gives local server time, not UTC.
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Called before entity save and performs audit fields logic and validations that need to be performed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set empty auditing fields
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}


			// Run validations
			if(!this.ValidateThis())
			{
				StringBuilder bld = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						bld.Append(Environment.NewLine);
                        bld.Append(kvp.Value);
					}
				}

                // The message is a fixed header followed by one line per field error, so the
                // caller sees every collected error rather than only the first one. The entity
                // itself is passed along with it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + bld.ToString(), this);
			}

			// Set primary key
			if (this.IsNew)
			{
				// A key is generated only when all of these hold: the record is new, it has
				// exactly one primary key field, that field is a string, and the field is still
				// null. A composite key, a non-string key, or a key the caller already set is
				// never overwritten. For this entity the single key is AuxCodeType.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						// The generator is resolved only when a key is actually needed, so saves
						// of existing records or records with a preset key never touch the service
						// locator.
						IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// Even when those conditions hold, the generator decides whether this
						// entity uses the standard identifier. If it returns false, the key stays
						// null here.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
						}
					}
					
				}
			}
		}

		/// <summary> Set specific relation related field to error</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error the same way a failing rule does. The next ValidateThis, and
			// so the next save, will treat the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
