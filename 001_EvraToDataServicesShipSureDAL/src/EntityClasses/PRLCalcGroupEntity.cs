using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	/// <summary>Entity class which represents the entity 'PRLCalcGroup'.<br/><br/></summary>
	[Serializable]
	public class PRLCalcGroupEntity : CommonEntityBase
		
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Keyed by field name; no rules are added in the shown code, so ValidateThis relies only
		/// on errors already on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Class Constructors
		/// <summary>
		/// The custom property tables are static and built once per type, before any instance is
		/// created.
		/// </summary>
		static PRLCalcGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PRLCalcGroupEntity"/> class.</summary>
		public PRLCalcGroupEntity():base("PRLCalcGroupEntity")
		{
			// Passing null fields makes InitClassEmpty create a fresh field set.
			InitClassEmpty(null, null);
		}


		/// <summary>Initializes a new instance of the <see cref="PRLCalcGroupEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLCalcGroupEntity(IEntityFields2 fields):base("PRLCalcGroupEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PRLCalcGroupEntity"/> class using a <see cref="IValidator"/> instance.</summary>
		/// <param name="validator">Validator instance to use with the entity. Pass null to not use a validator for this entity.</param>
		public PRLCalcGroupEntity(IValidator validator):base("PRLCalcGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>Initializes a new instance of the <see cref="PRLCalcGroupEntity"/> class using a primary key value.</summary>
		/// <param name="gppId">PK value for PRLCalcGroup which data should be fetched into this PRLCalcGroup object</param>
		public PRLCalcGroupEntity(System.String gppId):base("PRLCalcGroupEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, since setting it earlier would have no
			// fields to hold it.
			GppId = gppId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="PRLCalcGroupEntity"/> class using a primary key value.</summary>
		/// <param name="validator">Validator instance to use with the entity. Pass null to not use a validator for this entity.</param>
		/// <param name="gppId">PK value for PRLCalcGroup which data should be fetched into this PRLCalcGroup object</param>
		public PRLCalcGroupEntity(System.String gppId, IValidator validator):base("PRLCalcGroupEntity")
		{
			InitClassEmpty(validator, null);
			GppId = gppId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLCalcGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base class restores the fields itself, so the fixup is
			// only needed for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding. Do not use directly in code, use the related entity specific methods.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity with a certain entityType. If this entity doesn't have relations with
		/// that entity, an empty collection is returned. </summary>
		/// <remarks>Used by LLBLGen Pro runtime libraries</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Evaluates a property name to member name.</summary>
		/// <remarks>Called when it isn't sure if a one way relation exists for the propertyName provided, thus the code is generated to check for it 
		/// case insensitively to cover translation errors. Method only called if the relation is a OneWay relation (either IsOneWay or 
		/// IsMandatoryOneWay).</remarks> 
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName); 
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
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
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto a property name this entity has, to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity has a relation to, which have been marked as dirty and have to be saved to be consistent with the database so far
		/// . This method doesn't perform recursion. Only the entities this entity has a direct relation with are returned.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a relation to, which have been marked as dirty and have to be saved to be consistent with the database so far
		/// . This method doesn't perform recursion. Only the entities this entity has a direct relation with are returned.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by the member variables of this entity and of which these variables are currently not set.
		/// This method doesn't perform recursion: it does not fetch the referenced entities of the referenced entities.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PRLCalcGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLCalcGroupRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLCalcGroupEntityFactory));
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
		

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by LLBLGen Pro runtime libraries</remarks>
		public static Dictionary<string, string> CustomProperties { 
			get { return _customProperties; } 
		}

		/// <summary>Gets the custom properties of the FieldIndex specified for this entity type</summary>
		/// <remarks>Used by LLBLGen Pro runtime libraries</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by LLBLGen Pro runtime libraries</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { 
			get { return _fieldsCustomProperties; } 
		}
		
		/// <summary>Gets the custom properties of the FieldIndex specified for this entity type</summary>
		/// <remarks>Used by LLBLGen Pro runtime libraries</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Returns an instance of the Relations factory class, which is responsible for
		/// returning instances of the type PredicateExpression which represent relations
		/// supported by this entity.</summary>
		public static PRLCalcGroupRelations Relations { 
			get	{ return new PRLCalcGroupRelations(); }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomDirtyProperty
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>The GppActive property of the Entity PRLCalcGroup<br/><br/></summary>
		public virtual Nullable<System.Boolean> GppActive
		{
			// The second argument false means a null database value reads back as null rather than
			// a type default.
			get { return (Nullable<System.Boolean>)GetValue((int)PRLCalcGroupFieldIndex.GppActive, false); }
			set	{ SetValue((int)PRLCalcGroupFieldIndex.GppActive, value); }
		}

		/// <summary>The GppDefault property of the Entity PRLCalcGroup<br/><br/></summary>
		public virtual Nullable<System.Boolean> GppDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLCalcGroupFieldIndex.GppDefault, false); }
			set	{ SetValue((int)PRLCalcGroupFieldIndex.GppDefault, value); }
		}

		/// <summary>The GppDesrcription property of the Entity PRLCalcGroup<br/><br/></summary>
		public virtual System.String GppDesrcription
		{
			// The second argument true allows the string to be read back as null.
			get { return (System.String)GetValue((int)PRLCalcGroupFieldIndex.GppDesrcription, true); }
			set	{ SetValue((int)PRLCalcGroupFieldIndex.GppDesrcription, value); }
		}

		/// <summary>The GppId property of the Entity PRLCalcGroup<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String GppId
		{
			get { return (System.String)GetValue((int)PRLCalcGroupFieldIndex.GppId, true); }
			set	{ SetValue((int)PRLCalcGroupFieldIndex.GppId, value); }
		}
		


		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Custom Property Hashtable Setup
		/// <summary>Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;


			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table; the keys must match the property names exactly,
			// including the GppDesrcription spelling.
			_fieldsCustomProperties.Add("GppActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GppDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GppDesrcription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GppId", fieldHashtable);
		}
		#endregion

#region Standard Code
		/// <summary>Initializes the object.</summary>
		/// <param name="validator">The validator instance to use within this entity (can be null).</param>
		/// <param name="fields">The fields to use within this entity (can be null).</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields supplied by the caller are used as given; only when none are passed is a new
			// set created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();
			OnInitialized();
		}
			
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()

		{
			// Dependency injection runs before the user code region and
			// OnInitClassMembersComplete, so injected members are ready for both.
			PerformDependencyInjection();

			//__LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			//__LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Advanced (expert use only) method to gets a value indicating whether this object is a subtype in a type hierarchy.</summary>
		/// <remarks>Is automatically generated.</remarks>
		/// <returns>False, the object is not a subtype in a hierarchy. When the object is a subtype, the base class defaults
		/// to False. The dependent subclasses override this method for specific behavior.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets a value indicating the type of this object in the hierarchy of Entity Types. </summary>
		/// <remarks>Is automatically generated.</remarks>
		/// <returns>TypeOf, the type hierarchy type of this object, to determine if the object is in an inheritance hierarchy and
		/// to determine its role in the hierarchy.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return  InheritanceHierarchyType.None; }
		}

		/// <summary> Gets a value indicating the EntityType value of this object as an Integer</summary>
		/// <remarks>Is automatically generated.</remarks>
		/// <returns>Returns the integer value assigned to this object entity type.</returns>
		/// <remarks> Type hierarchy support is for advanced users only. Avoid using the hierarchy unless you have consulted the 
		/// Framework Help files regarding the type hierarchy</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This number identifies the entity type to the LLBLGen Pro runtime and must stay
			// unique among the generated entities.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCalcGroupEntity; }
		}

		#endregion

/// <summary>
/// Called by OnInitialized() after all initialization work has been done for this entity. Put your custom mapping code here.
/// </summary>
protected override void OnInitialized()
{
	base.OnInitialized();
	// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
	// __LLBLGENPRO_USER_CODE_REGION_END
}

#region Validation

/// <summary> Define a new event </summary>
public event EventHandler ValidationChanged;

/// <summary>
/// Entity validation property. 
/// </summary>
public bool IsValidEntity
{
	get
	{
		return _isValid;
	}
	set
	{
		// The event fires only when validity actually changes, so repeated validations with the
		// same outcome raise nothing.
		if (_isValid != value)
		{
			_isValid = value;

			// If any class has subscribed to the event, then fire it.
			if (ValidationChanged != null)
			{
				ValidationChanged(this, EventArgs.Empty);
			}
		}
	}
}

/// <summary>
/// Call to check if entity data is valid. This call invokes all validation rules for
/// all field. If all field values are valid returns true, otherwise false. 
/// Marks entity instance to trigger grid refreshed.
/// </summary>
/// <returns></returns>
public bool ValidateThis()
{
	// Run through all the validation rules in the dictionary and set appropriate
	// field errors
	foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
	{
		// Each rule returns an error message, or null or empty when the field is valid.
		var result = validationRule.Value();

		// Set field error if any validing rule failed.
		if (!string.IsNullOrEmpty(result))
		{
			// Only failing rules set an error; a rule that passes does not clear an error left by
			// an earlier run, so stale errors stay until cleared elsewhere.
			SetEntityFieldError(validationRule.Key, result, false);
			// Raising PropertyChanged for the field lets bound views pick up the new error.
			OnPropertyChanged(validationRule.Key);
		}
	}

	// Mark if entity is valid, invoking event.
	IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

	return IsValidEntity;
}
#endregion

#region After Save/FetchEntity

private void SetAuditFields()
{
	// The service is resolved once per save, but the current user is looked up again for every
	// audit field that matches, so each write sees whatever user the service reports at that
	// moment.
	var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

	// Audit columns are found by name suffix, not by a fixed list, so any field whose name ends in
	// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, and a field with none of these
	// suffixes is left alone.
	foreach (string field in Fields.GetFieldNames())
	{
		// Created columns are stamped only while the entity is new; on later saves only the
		// Updated columns change.
		if (IsNew)
		{
			if (field.EndsWith("CreatedBy"))
			{
				// When the current user has no id, the CreatedBy field keeps whatever value it
				// already held rather than being set to null.
				if (currentUserService.GetCurrentUser().UserId != null)
				{
					Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
				}
			}

			if (field.EndsWith("CreatedOn"))
			{
				// The local clock time is stored, not UTC, and each matching field reads the clock
				// separately, so CreatedOn and UpdatedOn on the same save can differ slightly.
				Fields[field].CurrentValue = DateTime.Now;
			}
		}

		// This check is outside the IsNew block, so a new record gets both its Created and Updated
		// columns stamped on the first save.
		if (field.EndsWith("UpdatedBy"))
		{
			if (currentUserService.GetCurrentUser().UserId != null)
			{
				Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
			}
		}

		if (field.EndsWith("UpdatedOn"))
		{
			Fields[field].CurrentValue = DateTime.Now;
		}
	}
}

/// <summary>
/// When true, OnBeforeEntitySave skips SetAuditFields entirely, leaving every audit column as the
/// caller set it; validation and key generation still run.
/// </summary>
public bool ByPassAutoAuditing { get; set; }
#endregion

#region Before Save

/// <summary> 
/// Process entity for BeforeEntitySave. Validates fields, sets audit columns, etc.
/// </summary>
protected override void OnBeforeEntitySave()
{
	// The base hook runs first so its work is done before audit stamping, validation and key
	// generation.
	base.OnBeforeEntitySave();

	// Audit fields are set before validation, so rules that inspect audit columns see the stamped
	// values.
	if (!ByPassAutoAuditing)
	{
		SetAuditFields();
	}

	// Before saving, the entity is evaluated and if its in an invalid state an exception will be thrown.
	// This allows for all validator rules against data to be invoked. 
	if (ValidateThis() == false)
	{
		// Provide all fields errors to exception to be caught client side.
		var innerExceptionDetailsError = new StringBuilder();

		// The error dictionary may be null even when validation failed, in which case the message
		// carries no field details.
		if (DataErrorInfoErrorsPerField != null)
		{
			foreach (var fieldError in DataErrorInfoErrorsPerField)
			{
				innerExceptionDetailsError.Append(Environment.NewLine);
				innerExceptionDetailsError.Append(fieldError.Value);
			}
		}

		// The entity itself is passed to the exception so the caller can read its field errors.
		throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - " +
			$"{Environment.NewLine}{innerExceptionDetailsError}", this);
	}

	// If this is a string pkd entity, then set a unique key
	if (IsNew)
	{
		// Only entities with a single string primary key field that is still null get a generated
		// key; composite keys, non-string keys and keys already set are left untouched.
		if (this.PrimaryKeyFields.Count == 1)
		{
			if (this.PrimaryKeyFields[0].DataType == typeof(string))
			{
				// Check if pk is null and if it is then generate one
				if (this.PrimaryKeyFields[0].CurrentValue == null)
				{
					var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

					// Get pk generator and check if entity uses a standard identifier. Only standard
					// identifiers' pks can be generated.
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = pk;
					}
				}
			}
		}
	}
}
#endregion

#region Add Relations to Entity Errors Collection
	/// <summary>
	/// Lets related-entity checks record an error under a field name on this entity; it then counts
	/// toward ValidateThis and blocks the save.
	/// </summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		SetEntityFieldError(fieldname, result, false);
		OnPropertyChanged(fieldname);
	}
#endregion
	}
}
