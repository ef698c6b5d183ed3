using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///     Entity class which represents the entity 'CrwseagullVesType'.<br/><br/>
	/// 	
	/// </summary>
	[Serializable]
	public class CrwseagullVesTypeEntity : CommonEntityBase
		{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. </summary>
		static CrwseagullVesTypeEntity()
		{
			// Runs once per type, before any instance exists. Every instance then shares the same
			// dictionaries.
			SetupCustomPropertyHashtables();
		}
		/// <summary>CTor</summary>
		public CrwseagullVesTypeEntity() : base("CrwseagullVesTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwseagullVesTypeEntity(IEntityFields2 fields) : base("CrwseagullVesTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrwseagullVesTypeEntity</param>
		public CrwseagullVesTypeEntity(IValidator validator) : base("CrwseagullVesTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="styId">PK value for CrwseagullVesType which data should be fetched into this CrwseagullVesType object</param>
		public CrwseagullVesTypeEntity(System.String styId) : base("CrwseagullVesTypeEntity")
		{
			InitClassEmpty(null, null);
			// StyId is set after initialisation, so the entity still counts as new. Setting the
			// key here does not fetch anything by itself.
			this.StyId = styId;
		}

		/// <summary>CTor</summary>
		/// <param name="styId">PK value for CrwseagullVesType which data should be fetched into this CrwseagullVesType object</param>
		/// <param name="validator">The custom validator object for this CrwseagullVesTypeEntity</param>
		public CrwseagullVesTypeEntity(System.String styId, IValidator validator) : base("CrwseagullVesTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.StyId = styId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrwseagullVesTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base class rebuilds the state itself, so the field info
			// fix-up is needed only on the other path.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity maps no relations, so no property name is handled here. The call is
			// still passed on to the extension hook.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>
		/// Gets the relations for the field with the fieldname specified. Used by the base class for relation traversal. Is also useful for DataBinding.
		/// </summary>
		/// <param name="fieldName">Name of the fieldname for which the relations are requested.</param>
		/// <returns>Related relations of type X</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrwseagullVesTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations for the field with the fieldname specified.
		/// </summary>
		/// <param name="fieldName">Name of the fieldname for which the relations are requested.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary> Checks the one way relations. Used internally by the framework. Throws exception if necessary.</summary>
		/// <param name="propertyName">Name of the property which we're about to set.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// The count is always zero, so the decision is always left to the base class.
					if(numberOfOneWayRelations>0)
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);;
		}

		/// <summary>
		/// Sets the passed in related entity to the property mapping the relation, related to this entity.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Fieldname</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity at the property mapping the relation, related to this entity which references that entity.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Fieldname</param>
		/// <param name="signalRelatedEntityManyToOne">when set to true the passed in entity should execute a one way removal if available, otherwise not. Dependent on if the call
		/// is from the entity itself or the other side.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity. This entity has none.</summary>
		/// <returns>Empty list</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on. This entity has none.</summary>
		/// <returns>Empty list</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the member entity collections of this entity. This entity has none.</summary>
		/// <returns>Empty list</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwseagullVesTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwseagullVesTypeEntityFactory));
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
			bool toReturn = false;
			// With no member collections of its own, the answer always comes from the base class.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. This entity has none.</summary>
		/// <returns>Empty dictionary</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Static helper function for setting up custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary is kept per mapped field. Only the names registered here can
			// take custom properties through the base Set/GetCustomProperty methods.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StyActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StyCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StyCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StyVesType", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwseagullVesTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields lets a caller reuse an existing fields object; when it is null a
			// fresh, empty field set is made, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// The fields and validator are assigned before the member setup runs, so dependency
			// injection and the completion hook already see them.
			InitClassMembers();
			OnInitialized();
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwseagullVesTypeRelations Relations
		{
			// Each read builds a new relations object, so callers should not expect the same
			// instance back.
			get	{ return new CrwseagullVesTypeRelations(); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at
		/// runtime. Only properties returned from here are settable using the base Set/GetCustomProperty methods.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]		
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwseagullVesTypeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary is Dictionary of field name and the Dictionary of custom properties, per field.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at
		/// runtime. Only properties returned from here are settable using the base Set/GetCustomProperty methods.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]		
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwseagullVesTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity CrwseagullVesType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwseagull_ves_type"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Nullable: True</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			// Rowguid and the date fields are nullable, so no default value is returned for a null
			// field. The other properties ask for a type default.
			get { return (System.Nullable<System.Guid>)GetValue((int)CrwseagullVesTypeFieldIndex.Rowguid, false); }
			set { SetValue((int)CrwseagullVesTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The StyActive property of the Entity CrwseagullVesType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwseagull_ves_type"."sty_active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Nullable: False</remarks>
		public virtual System.Boolean StyActive
		{
			get { return (System.Boolean)GetValue((int)CrwseagullVesTypeFieldIndex.StyActive, true); }
			set { SetValue((int)CrwseagullVesTypeFieldIndex.StyActive, value); }
		}

		/// <summary> The StyCreatedBy property of the Entity CrwseagullVesType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwseagull_ves_type"."sty_created_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Nullable: False</remarks>
		public virtual System.String StyCreatedBy
		{
			get { return (System.String)GetValue((int)CrwseagullVesTypeFieldIndex.StyCreatedBy, true); }
			set { SetValue((int)CrwseagullVesTypeFieldIndex.StyCreatedBy, value); }
		}

		/// <summary> The StyCreatedOn property of the Entity CrwseagullVesType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwseagull_ves_type"."sty_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Nullable: True</remarks>
		public virtual System.Nullable<System.DateTime> StyCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwseagullVesTypeFieldIndex.StyCreatedOn, false); }
			set { SetValue((int)CrwseagullVesTypeFieldIndex.StyCreatedOn, value); }
		}

		/// <summary> The StyId property of the Entity CrwseagullVesType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwseagull_ves_type"."sty_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Primary key field.<br/>Nullable: False</remarks>
		public virtual System.String StyId
		{
			get { return (System.String)GetValue((int)CrwseagullVesTypeFieldIndex.StyId, true); }
			set { SetValue((int)CrwseagullVesTypeFieldIndex.StyId, value); }
		}

		/// <summary> The StyUpdatedBy property of the Entity CrwseagullVesType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwseagull_ves_type"."sty_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Nullable: False</remarks>
		public virtual System.String StyUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwseagullVesTypeFieldIndex.StyUpdatedBy, true); }
			set { SetValue((int)CrwseagullVesTypeFieldIndex.StyUpdatedBy, value); }
		}

		/// <summary> The StyUpdatedOn property of the Entity CrwseagullVesType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwseagull_ves_type"."sty_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Nullable: True</remarks>
		public virtual System.Nullable<System.DateTime> StyUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwseagullVesTypeFieldIndex.StyUpdatedOn, false); }
			set { SetValue((int)CrwseagullVesTypeFieldIndex.StyUpdatedOn, value); }
		}

		/// <summary> The StyVesType property of the Entity CrwseagullVesType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "crwseagull_ves_type"."sty_ves_type".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Nullable: False</remarks>
		public virtual System.String StyVesType
		{
			get { return (System.String)GetValue((int)CrwseagullVesTypeFieldIndex.StyVesType, true); }
			set { SetValue((int)CrwseagullVesTypeFieldIndex.StyVesType, value); }
		}



		
		/// <summary>Returns the hierarchy type of this instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the numeric value of the entity's type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwseagullVesTypeEntity; }
		}

		/// <summary>Occurs after initialization of the entity completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when IsValidEntity changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets the IsValid. 
		/// Exceptions to the validation rules declared in the constructor, will
		/// be added to the validation errors dictionary, if not already present.
		/// You should not update the IsValidEntity property manually, unless
		/// during the iteration process (the data errors are typically set automatically).
		/// Setting this to false will trigger OnPropertyChanged for all properties.
		/// Calling IDataErrorInfo.ValidateThis() forces a new calculation of the object validity.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; } 
			set
			{
				// The event fires only on a real change of value, so validating twice with the
				// same outcome raises it once.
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

		/// <summary>Will validate this entity against the validator and the overridden entity rules.
		/// All properties are checked.</summary>
		/// <returns><em>true</em>, if the check succeeds, otherwise <em>false</em>.</returns>
		public bool ValidateThis()
		{
			// The rule dictionary starts empty, so until rules are added this loop does nothing
			// and validity rests only on errors already recorded.
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();
				if (string.IsNullOrEmpty(validationResult)) continue;

				// invalid, mark the field that failed.
				SetEntityFieldError(rule.Key, validationResult, false);
				// Each failing rule flags its own field and raises a change notice, so a bound
				// view can show the message next to that field. A rule that returns null or empty
				// adds nothing and clears nothing.
				OnPropertyChanged(rule.Key); //Notify observers
			}

			// Validity is judged from every stored field error, not only the rules checked in this
			// pass, so an error set earlier through SetRelatedEntityFieldError also keeps the
			// entity invalid. With no rules and no stored errors the result is true.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Performs custom audit functionality.</summary>
		private void SetAuditFields()
		{
			//get the current user service
			var userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Here that means StyCreatedBy, StyCreatedOn,
			// StyUpdatedBy and StyUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created stamps are set only while the entity is new, so later saves keep the
				// original creator and time. Updated stamps are set on every save.
				if (IsNew)
				{
					//set created by userid
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had. StyCreatedBy and StyUpdatedBy are not nullable, so a new
						// record may then fail at the database.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					//set the created date
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time, not UTC, and each field gets its own
						// DateTime.Now call. Created and updated stamps on a new record can
						// therefore differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				//set updated by userid
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				//set the updated date
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets a value indicating whether audit auto-population should be by passed.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			
			//Audit Setup
			base.OnBeforeEntitySave();

			//Check for CommonAuditFields
			if (ByPassAutoAuditing != true)
			{
				// Audit fields are filled before validation runs, so rules on the created and
				// updated fields see the stamped values rather than the caller's.
				SetAuditFields();
			}

			// Validation runs on every save, new or existing. An invalid entity is never handed on
			// to the persistence step, because the exception stops the save.
			if ((ValidateThis() != true))
			{
				var error = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> keyValuePair in DataErrorInfoErrorsPerField)
					{
						{
							error.Append(Environment.NewLine);
							error.Append(keyValuePair.Value);
						}
					}
				}
				// The message lists one stored error per line, in the dictionary's order. It
				// begins with a fixed sentence and a line break, so with two field errors the text
				// is the sentence followed by two further lines.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + error, this);
			}


			//Check the Primary Key identifier.if it's a new entity and the data type is a string.
			if (IsNew)
			{
				// Only a single string key is generated. Composite or non-string keys are left to
				// the caller or the database.
				if (PrimaryKeyFields.Count == 1)
				{
					//Singe PK not a composite
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key triggers generation. A key the caller set, even an empty
						// string, is kept as it is.
						if (PrimaryKeyFields[0].CurrentValue == null) //Check if empty
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The key generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes on with it.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newKey = keyGenerator.GeneratePrimaryKey(this);
								//set the entity field.
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}//IsNew
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without running the rules. It counts against validity the next
			// time ValidateThis runs, because validity is judged from all stored errors.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname); //Notify observers
		}
	}
}
