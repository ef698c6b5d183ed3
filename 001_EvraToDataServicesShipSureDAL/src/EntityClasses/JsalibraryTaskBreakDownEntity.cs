///////////////////////////////////////////////////////////////
// This is generated code with the LLBLGen Pro ORM Framework. 
///////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.QuerySpec;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'JsalibraryTaskBreakDown'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class JsalibraryTaskBreakDownEntity : CommonEntityBase
		{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Property Hashtable Setup

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static JsalibraryTaskBreakDownEntity()
		{
			// Runs once per AppDomain before the first instance is built, so the static
			// dictionaries below are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		#endregion



		#region Class Member Declarations
		private bool _isValid;
		/// <summary>
		/// Rules are keyed by field name, and that key is used as the field that receives the error
		/// text. Only one rule can exist per field.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules=new Dictionary<string, Func<string>>();

		#endregion
	
		#region Statics
		#endregion
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="JsalibraryTaskBreakDownEntity"/> class.
		/// </summary>
		public JsalibraryTaskBreakDownEntity():base("JsalibraryTaskBreakDownEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsalibraryTaskBreakDownEntity(IEntityFields2 fields):base("JsalibraryTaskBreakDownEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JsalibraryTaskBreakDownEntity</param>
		public JsalibraryTaskBreakDownEntity(IValidator validator):base("JsalibraryTaskBreakDownEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="jtdId">PK value for JsalibraryTaskBreakDown which data should be fetched into this JsalibraryTaskBreakDown object</param>
		public JsalibraryTaskBreakDownEntity(System.String jtdId):base("JsalibraryTaskBreakDownEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set. No data is fetched here, so the other fields stay at
			// their defaults until an adapter fetches the entity.
			this.JtdId = jtdId;
		}

		/// <summary> CTor</summary>
		/// <param name="jtdId">PK value for JsalibraryTaskBreakDown which data should be fetched into this JsalibraryTaskBreakDown object</param>
		/// <param name="validator">The custom validator object for this JsalibraryTaskBreakDownEntity</param>
		public JsalibraryTaskBreakDownEntity(System.String jtdId, IValidator validator):base("JsalibraryTaskBreakDownEntity")
		{
			InitClassEmpty(validator, null);
			this.JtdId = jtdId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected JsalibraryTaskBreakDownEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Under fast serialization optimization, the fixup step is skipped because the field
            // state is restored differently.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity has no related-entity properties, so every name falls through and only
			// the partial hook runs.
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations this entity has with other entities for the field specified. There can be more than one relation per field.</summary>
		/// <param name="fieldName">Name of the field to get the relation(s) for.</param>
		/// <returns>Relations for the field.</returns>
		/// <remarks> This method can be used for relation types which relate to additional entity types than the directly related entity even though the source field type refers to a single entity (e.g. target hierarchies).</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this type (or subtypes) this entity has. There can be more than one.</summary>
		/// <remarks> This method can be used for entities which relate to additional entity types than the directly related entity even though the source field type refers to a single entity (e.g. target hierarchies).</remarks>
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

		/// <summary>Checks if one-way relations should be set by SetRelatedEntityProperty</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>We don't have to check for collection-based here.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are counted, so the decision is always left to the base class.
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the specified entity as a related entity by creating the proper IEntityRelation object.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field on which the set operation was called.</param>
		/// <remarks>Used by EntityCore.SetRelatedEntity().</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets entities which are related to this entity with the IEntityRelation specified and which are directly or indirectly related 'under' the entity specified. This means respective entity collection properties OR referred entity properties are set to null</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field on which the unset operation was called.</param>
		/// <param name="signalRelatedEntityManyToOne">Whether the field name represents a many-to-one relation.</param>
		/// <remarks>Used by EntityCore.UnsetRelatedEntity().</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Gets a collection of all related entities with a depending relationship to this entity
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		
		/// <summary>
		/// Gets a collection of all related entities with a dependent relationship to this entity
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		
		/// <summary>
		/// Gets a collection of all 'member' entity collections
		/// </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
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

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	
		#region Custom Property Hashtable Setup

		/// <summary> Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The keys must match the entity's field names exactly. Each field starts with an
			// empty custom property set, and the entity itself has none.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdSequenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdStep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}		
		#endregion
		
		/// <summary> The CTor which is called from all CTor's which don't take a fields object. Initializes fields and related entities collections</summary>
		/// <param name="validator">Custom validator to add to the entity.</param>
		/// <param name="fields">Fields object to set in the entity. If not specified (null), the default fields object will be used</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields) 
		{
			OnInitializing();
			// When the caller supplies a fields object, it is used as given. Otherwise a fresh
			// default set is created.
			Fields = fields ?? CreateFields();
			// Fields are assigned before the validator and before InitClassMembers, because
			// dependency injection and the init hooks may read them.
			Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START AfterInit
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Gets the custom property hashtable per field, which contains custom properties per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets a list of all LLBLGen Pro runtime relations this entity has with other entities.</summary>
		/// <remarks>You can use this method to retrieve all logical relations this entity has with other entities.</remarks> 
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsalibraryTaskBreakDownRelations().GetAllRelations();
		}

		/// <summary> Creates the <see cref="IEntityFactory2"></see> instance to produce entities of this type. </summary>
		/// <returns>A new entity factory to produce new entities of this type.</returns>
		/// <remarks>Design time generated derived classes should return the proper entity factory.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsalibraryTaskBreakDownEntityFactory));
		}
		
		/// <summary>Adds this entity's related member objects to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets this entity's related member objects from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A queue containing booleans for determining whether a collection in the queue is required or optional.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the custom property hashtable with custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Gets the related data objects of this entity, keyed by property name.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
		  return toReturn;
		}




		/// <summary>Gets the n-way relations this entity has with other entities.</summary>
		/// <remarks>You can use this method to retrieve all logical n-way relations this entity has with other entities.</remarks> 
		public static JsalibraryTaskBreakDownRelations Relations
		{
			// A new relations object is built on every read, so callers should hold on to it
			// instead of comparing instances.
			get	{ return new JsalibraryTaskBreakDownRelations(); }
		}

		#region Custom Entity code
        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included code
		
		#endregion

		#region Class Property Declarations
		/// <summary>Gets the Custom Properties of type Dictionary(of String, String) for this entity instance. </summary>
		/// <remarks>Can be used to store additional data not directly part of the entity's values, e.g. metadata. Is not persisted.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the Custom Properties valid for the type of the field objects of this entity, per field in the entity. Useful for inheritance hierarchies.</summary>
		/// <remarks>Dictionary key is the fieldname, value is the Custom Property collection of that field.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
			
		/// <summary> The JjdId property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.String JjdId
		{
			// Passing true returns the type's default when the database value is null. For
			// example, an unset JtdCreatedOn reads as DateTime.MinValue rather than failing the
			// cast.
			get { return (System.String)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JjdId, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JjdId, value); }
		}

		/// <summary> The JtdCreatedBy property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.String JtdCreatedBy
		{
			get { return (System.String)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdCreatedBy, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdCreatedBy, value); }
		}

		/// <summary> The JtdCreatedOn property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.DateTime JtdCreatedOn
		{
			get { return (System.DateTime)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdCreatedOn, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdCreatedOn, value); }
		}

		/// <summary> The JtdDeleted property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.Boolean JtdDeleted
		{
			get { return (System.Boolean)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdDeleted, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdDeleted, value); }
		}

		/// <summary> The JtdDescription property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.String JtdDescription
		{
			get { return (System.String)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdDescription, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdDescription, value); }
		}

		/// <summary> The JtdId property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.String JtdId
		{
			get { return (System.String)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdId, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdId, value); }
		}

		/// <summary> The JtdSequenceNumber property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual Nullable<System.Int32> JtdSequenceNumber
		{
			// Passing false returns null when the field has no value, so a missing sequence number
			// reads as null rather than zero.
			get { return (Nullable<System.Int32>)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdSequenceNumber, false); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdSequenceNumber, value); }
		}

		/// <summary> The JtdStep property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.String JtdStep
		{
			get { return (System.String)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdStep, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdStep, value); }
		}

		/// <summary> The JtdUpdatedBy property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.String JtdUpdatedBy
		{
			get { return (System.String)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdUpdatedBy, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdUpdatedBy, value); }
		}

		/// <summary> The JtdUpdatedOn property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.DateTime JtdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdUpdatedOn, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.JtdUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity JsalibraryTaskBreakDown</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int) JsalibraryTaskBreakDownFieldIndex.Rowguid, true); }
			set	{ SetValue((int) JsalibraryTaskBreakDownFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets a value indicating whether the entity is part of an inheritance hierarchy or not. Is used by the DQE
		/// to determine the proper context for SQL statement generation</summary>
		/// <remarks>Method used by the LLBLGen Pro runtime framework</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsalibraryTaskBreakDownEntity; }
		}
		#endregion
		
		#region Custom Properties
		/// <summary> Called when Initialized.</summary>
		protected override void OnInitialized()
		{
 			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when the <see cref="IsValidEntity"/> changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
        /// Gets a value indicating whether the current instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValidEntity 
        { 
        	get { return _isValid; }
        	set
        	{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value again raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
        	}
		}

		/// <summary>
		/// Validates the entity.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, where null or empty means the rule passed. A
			// failing rule records the error under the rule's key and raises a change notification
			// so bound views refresh.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is taken from all recorded field errors, not only the rule results above.
			// An error set earlier, for example through SetRelatedEntityFieldError, still makes
			// the entity invalid. With no rules and no errors, the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a registration for
			// IContextUserService must exist before any save that is not bypassed. If it is
			// missing, the service locator throws.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by fixed field indexes, so any field ending
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field so it
			// no longer ends in one of these suffixes takes it out of auditing.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// CreatedBy and CreatedOn are written only while the entity is new, so later
					// saves never overwrite who created the row or when.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// instead of being set to null.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including the first insert. For
				// example, a new row gets the same user in both CreatedBy and UpdatedBy, and
				// creation and update times only microseconds apart.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever values
			// the caller set. This lets imported or migrated rows keep their original audit data.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after auditing so that rules see the stamped creator, updater and
			// times. Validation failures turn into an exception rather than a false return, so
			// callers of a save must be ready to catch ORMEntityValidationException.
			if (!ValidateThis())
			{
				var errBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						errBuilder.Append(Environment.NewLine);
						errBuilder.Append(err.Value);
					}
				}
				// Saving stops here, so neither key generation nor the database write runs for an
				// entity that failed validation. The message lists each field's error on its own
				// line after the fixed lead-in text.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errBuilder, this);
			}
			// A key is generated only for a new entity whose single primary key is a string and
			// still null. An empty string counts as a value and is kept. Composite keys and
			// non-string keys are never filled in here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it does not, the key stays null and the save
							// goes on without one.
							if (pkService.IsEvraToStandardIdentifier(this))
							{
								var nextNumber = pkService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = nextNumber;
							}
						}

					}
				}
			}
		}

		/// <summary>
		/// Sets the name of the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error coming from a related entity under this entity's field.
			// ValidateThis then reports the entity as invalid until the error is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion Custom Properties
    }
}
