using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnbankSsmappingTemp'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FnbankSsmappingTempEntity : CommonEntityBase
	{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FnbankSsmappingTempEntity()
		{
			// Running this in the static constructor guarantees the property tables exist before
			// any instance or static accessor uses them.
			SetupCustomPropertyHashtables();
		}

		#region Fields declaration
		// __LLBLGENPRO_USER_CODE_REGION_START FieldDeclarations
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		#region Custom Entity declaration
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityDeclaration		

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Constructors
		/// <summary>CTor</summary>
		public FnbankSsmappingTempEntity() : base("FnbankSsmappingTempEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes.</remarks>
		public FnbankSsmappingTempEntity(IEntityFields2 fields) : base("FnbankSsmappingTempEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FnbankSsmappingTempEntity</param>
		public FnbankSsmappingTempEntity(IValidator validator) : base("FnbankSsmappingTempEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="bsmId">PK value for FnbankSsmappingTemp which data should be fetched into this FnbankSsmappingTemp object</param>
		public FnbankSsmappingTempEntity(System.String bsmId) : base("FnbankSsmappingTempEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value, and the entity is still new. Fetching the stored
			// row is left to an adapter.
			this.BsmId = bsmId;
		}
	
		/// <summary>CTor</summary>
		/// <param name="bsmId">PK value for FnbankSsmappingTemp which data should be fetched into this FnbankSsmappingTemp object</param>
		/// <param name="validator">The custom validator object for this FnbankSsmappingTempEntity</param>
		public FnbankSsmappingTempEntity(System.String bsmId, IValidator validator) : base("FnbankSsmappingTempEntity")
		{
			InitClassEmpty(validator, null);
			this.BsmId = bsmId;
		}

		/// <summary>Private CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnbankSsmappingTempEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization, the fixup step below is skipped and the base constructor
			// alone restores the state.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START AfterDeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Private Members

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			// The hook is always called, even though no property name is handled above.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>
		/// Gets the relations of type 'OnTheFlyRelation' this entity has.
		/// </summary>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Returns an empty collection for every field name, since the switch in
			// GetRelationsForField has no cases.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Gets the relations of type 'OnTheFlyRelation' this entity has.
		/// </summary>
		/// <returns></returns>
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
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check for 1:1 / 1:N</param>
		/// <returns>true if the check resulted in a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// When no property case counted a one-way relation, the decision is left to the base
			// class.
			if(numberOfOneWayRelations <= 1)
			{
				return (numberOfOneWayRelations==1?true:base.CheckOneWayRelations(propertyName));
			}
			return false;
		}
			
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will update the FK field mapped onto the property reset.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced which have to be stored first because this entity references them (via FK relations). This method is used
		/// for recursive graph saving.</summary>		
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list means no related entities are saved before this one during a recursive
			// graph save.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced which have to be stored afterwards because they depend on this entity via FK relations. This method is used
		/// for recursive graph saving.</summary>		
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// An empty list means no related entities are saved after this one during a recursive
			// graph save.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>		
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Method which will construct the serialization data of this entity.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>a list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnbankSsmappingTempRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnbankSsmappingTempEntityFactory));
		}

		/// <summary>
		/// Adds the member entity collections queue. Used by EntityCore.CopyMembersFrom
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets from member entity collections queue. Used by EntityCore.CopyMembersFrom
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var parentResult = base.HasPopulatedMemberEntityCollections();
			return parentResult;
		}

		/// <summary>
		/// Creates the member entity collections queue. Used by EntityCore.CopyMembersFrom
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a list of all entities referenced which should be deserialized before this entity should. This method is used
		/// for recursive graph deserialization.</summary>		
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Nothing is deserialized ahead of this entity.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The per-field tables are keyed by property name. Adding the same name twice would
			// throw, so each field appears exactly once.
			_fieldsCustomProperties.Add("BsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmSsentityName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmSsentityValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmSsmapper", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtdId", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion

		#region Custom Entity code
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntityType</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gives a new entity with freshly created fields. Passing
			// fields, as in deserialization, reuses them as they are.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;

			// Class members are initialized only after Fields is set, so dependency injection and
			// the completion hook can read the fields.
			InitClassMembers();
						
			OnInitialized();
		}



		#endregion

		#region Custom Entity code


		/// <summary>
		/// Gets the relations collection used for ValidateField method.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnbankSsmappingTempRelations Relations
		{
			// Each access builds a new relations object, so callers should keep a reference rather
			// than read this property repeatedly.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnbankSsmappingTempRelations();}
		}

		/// <summary>
		/// Gets the custom properties hashtable for this entity type
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Gets the custom properties hashtable per field for this entity type
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Gets the custom properties hashtable per field for this entity type
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnbankSsmappingTempEntity.CustomProperties; }
		}

		/// <summary>
		/// Gets the custom properties hashtable per field for this entity type
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnbankSsmappingTempEntity.FieldsCustomProperties; }
		}

		/// <summary>
		/// The BsmId property of the Entity FnbankSsmappingTemp<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FN_BANK_SSMAPPING_TEMP"."BSM_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String BsmId
		{
			// The second argument asks for the value to be fetched even when the field has not
			// been set.
			get { return (System.String)GetValue((int)FnbankSsmappingTempFieldIndex.BsmId, true); }
			set	{ SetValue((int)FnbankSsmappingTempFieldIndex.BsmId, value); }
		}

		/// <summary>
		/// The BsmSsentityName property of the Entity FnbankSsmappingTemp<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FN_BANK_SSMAPPING_TEMP"."BSM_SSENTITY_NAME"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String BsmSsentityName
		{
			get { return (System.String)GetValue((int)FnbankSsmappingTempFieldIndex.BsmSsentityName, true); }
			set	{ SetValue((int)FnbankSsmappingTempFieldIndex.BsmSsentityName, value); }
		}

		/// <summary>
		/// The BsmSsentityValue property of the Entity FnbankSsmappingTemp<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FN_BANK_SSMAPPING_TEMP"."BSM_SSENTITY_VALUE"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/></remarks>
		public virtual System.String BsmSsentityValue
		{
			get { return (System.String)GetValue((int)FnbankSsmappingTempFieldIndex.BsmSsentityValue, true); }
			set	{ SetValue((int)FnbankSsmappingTempFieldIndex.BsmSsentityValue, value); }
		}

		/// <summary>
		/// The BsmSsmapper property of the Entity FnbankSsmappingTemp<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FN_BANK_SSMAPPING_TEMP"."BSM_SSMAPPER"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String BsmSsmapper
		{
			get { return (System.String)GetValue((int)FnbankSsmappingTempFieldIndex.BsmSsmapper, true); }
			set	{ SetValue((int)FnbankSsmappingTempFieldIndex.BsmSsmapper, value); }
		}

		/// <summary>
		/// The BtdId property of the Entity FnbankSsmappingTemp<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "FN_BANK_SSMAPPING_TEMP"."BTD_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String BtdId
		{
			get { return (System.String)GetValue((int)FnbankSsmappingTempFieldIndex.BtdId, true); }
			set	{ SetValue((int)FnbankSsmappingTempFieldIndex.BtdId, value); }
		}
		
		/// <summary>
		/// Represents the no inheritance of EntityType to IsInheritanceHierarchyRootOfType method - this setup is still candidate for inheritance (e.g. it is not related to a 
		/// table in the datasource.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Only true for target entities involved in a TargetPerEntity IsA relationship, which is not subtyped.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Represents type of entity, for relating SD.LLBLGen.Pro.ORMSupportClasses.CommonDaoBase to its entity type enum value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankSsmappingTempEntity; } }
		#endregion


		#region Included Code
		
		#region Constructors

		/// <summary> Inits this entity. </summary>
		/// <remarks>This method will be called from within constructors of derived classes.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Validation
		/// <summary>
		/// Indicates if the entity contains no validations errors and therefore can be persisted to the database
		/// </summary>
		public bool IsValidEntity { get => _isValid; set {
				// The event is raised only on an actual change. Repeated validations with the same
				// outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		private bool _isValid;

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Runs the implemented validation rules against the entity and updates the framework methods of validation accordingly.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules run in the dictionary's order, and each key holds at most one rule. With no
			// rules registered, only previously recorded errors decide the result.
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();

				// A null or empty string from a rule means the rule passed. Passing rules do not
				// clear an error that an earlier run set on the same field.
				if (!string.IsNullOrEmpty(validationResult))
				{
					// Errors are keyed by the rule's dictionary key, so that key must be a field
					// name for the error to attach to the right field.
					SetEntityFieldError(validationRule.Key, validationResult, false);
					// Raising the property change lets data-bound views re-query the error for
					// this field.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity reflects every error recorded in DataErrorInfoErrorsPerField, not only
			// those set by the rules just run. Errors added through SetRelatedEntityFieldError
			// also make the entity invalid. A null error dictionary counts as valid, because the
			// null-conditional comparison yields false.
			IsValidEntity = !(DataErrorInfoErrorsPerField?.Count > 0);
			return IsValidEntity;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Sets the audit fields of the object
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the global service locator, so a container must be
			// configured before any save that does not bypass auditing.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed list. None of the five fields
			// registered in SetupCustomPropertyHashtables end in these suffixes, so for those
			// fields the loop changes nothing.
			foreach (var field in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. Update stamps below
				// are written on every save, new or existing.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's existing value in place rather than
						// overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so stamps depend on the host's time
						// zone.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		#region Event handlers
		/// <summary>
		/// Gets or sets a value indicating whether or not to auto-set any available creation and last-update audit fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Event handler executed right before the entity is going to be saved to the database.<br/>
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first, so anything it changes is stamped and validated
			// afterwards.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips all audit stamping for this save. Validation and
			// key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamping above, so stamped values are already in
			// place when the rules read the entity. It runs before key generation below, so a rule
			// that checks the primary key of a new entity sees it still unset.
			if (!ValidateThis())
			{
				var validationErrorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationErrorMessages.Append(Environment.NewLine);
						validationErrorMessages.Append(error.Value);
					}
				}

				// Each collected error is placed on its own line after the fixed header, so the
				// exception text lists one field error per line. The entity itself is passed along
				// so the caller can inspect which fields failed.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrorMessages.ToString(), this);
			}

			// Key generation applies only to new entities with a single string key field whose
			// value is still null. A caller-supplied key, including an empty string, is kept.
			// Composite or non-string keys are left to the caller or the database.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Retrieve the primary key generator service and generate the primary key
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator service decides whether this entity uses the standard
							// identifier format. When it says no, the key stays null and the save
							// goes ahead without a generated value.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var strPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = strPrimaryKey;
							}
						}
					}
				}
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Used for setting a Relational error on a particular field of the Entity
		/// </summary>
		/// <param name="fieldname">The field being reported</param>
		/// <param name="result">The commpound error string assembeled from RuleSet validation exercise</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this records the error directly without running any rule. The
			// error remains until cleared elsewhere and makes the next ValidateThis return false.
			SetEntityFieldError(fieldname, result, false);
			// Notifies bound views that this field's error state changed.
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion
	}
}
