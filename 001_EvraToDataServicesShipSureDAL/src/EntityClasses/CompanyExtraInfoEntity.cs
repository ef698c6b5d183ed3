using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyExtraInfo'.<br/><br/></summary>
	[Serializable]
	public class CompanyExtraInfoEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool  _isValid;
		#endregion
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CompanyExtraInfoEntity()
		{
			// The static tables are built once per AppDomain, before any instance exists. They are
			// shared by all instances and are not locked.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public CompanyExtraInfoEntity() : base("CompanyExtraInfoEntity")
		{
			// Every constructor goes through InitClassEmpty, so the Initializing and Initialized
			// hooks always run around field setup.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyExtraInfoEntity(IEntityFields2 fields) : base("CompanyExtraInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyExtraInfoEntity</param>
		public CompanyExtraInfoEntity(IValidator validator) : base("CompanyExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="cmpId">PK value for CompanyExtraInfo which data should be fetched into this CompanyExtraInfo object</param>
		public CompanyExtraInfoEntity(System.String cmpId) : base("CompanyExtraInfoEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization. Setting it before would be overwritten when the
			// fields are created.
			this.CmpId = cmpId;
		}

		/// <summary>CTor</summary>
		/// <param name="cmpId">PK value for CompanyExtraInfo which data should be fetched into this CompanyExtraInfo object</param>
		/// <param name="validator">The custom validator object for this CompanyExtraInfoEntity</param>
		public CompanyExtraInfoEntity(System.String cmpId, IValidator validator) : base("CompanyExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.CmpId = cmpId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyExtraInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the fields are not fixed up from the field info provider in
			// this constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity maps no relations, so every field gets an empty collection.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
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

		/// <summary>Gets all relation objects which represent the relations this entity has with other entities.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyExtraInfoRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyExtraInfoEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty table per mapped field. The keys must match the field names exactly,
			// because lookups are by name.
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpLogoForMobile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyExtraInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given. Otherwise a fresh set is created, as for
			// a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyExtraInfoRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyExtraInfoRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the entity attribute which represents the entity mapped onto the readonly-database field 'CompanyExtraInfo.CmpId'. </summary>
		/// <remarks>Mapped onto readonly field: CompanyExtraInfo.CmpId<br/><br/></remarks>
		public virtual System.String CmpId
		{
			// The true argument asks the base to return the stored current value of the field.
			get { return (System.String)GetValue((int)CompanyExtraInfoFieldIndex.CmpId, true); }
			set	{ SetValue((int)CompanyExtraInfoFieldIndex.CmpId, value); }
		}
		/// <summary> Gets / sets the value of the entity attribute which represents the entity mapped onto the readonly-database field 'CompanyExtraInfo.CmpLogoForMobile'. </summary>
		/// <remarks>Mapped onto readonly field: CompanyExtraInfo.CmpLogoForMobile<br/><br/></remarks>
		public virtual System.Byte[] CmpLogoForMobile
		{
			get { return (System.Byte[])GetValue((int)CompanyExtraInfoFieldIndex.CmpLogoForMobile, true); }
			set	{ SetValue((int)CompanyExtraInfoFieldIndex.CmpLogoForMobile, value); }
		}
		/// <summary> Gets / sets the value of the entity attribute which represents the entity mapped onto the readonly-database field 'CompanyExtraInfo.Rowguid'. </summary>
		/// <remarks>Mapped onto readonly field: CompanyExtraInfo.Rowguid<br/><br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyExtraInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyExtraInfoFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the InheritanceHierarchyType enum value which defines the current level in the inheritance hierarchy for this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets whether this entity is a subtype in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return LLBLGenProIsInHierarchyOfType == InheritanceHierarchyType.SubType;}
		}

		/// <summary>Models the value of the field which defines the type in an inheritance hierarchy. This type enum indicates the entity is of type 'CompanyExtraInfo'</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This type value must stay unique among the entity types of this model.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyExtraInfoEntity; }
		}



		/// <summary> Will be called as the last action in the constructor of this entity class or a derived entity class</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary> Occurs when the result status of the validation changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or sets whether the entity passed validation without any error or not.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event fires only on an actual change of state. Setting the same value twice
				// raises it once.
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

		// Validation rules holder
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Executes validation on itself and its related entities.</summary>
		public bool ValidateThis()
		{
			// A rule returns null or empty to pass. Any other string becomes that field's error
			// text. With no rules registered, the loop does nothing and the result depends only on
			// errors already recorded.
			foreach (var validationPair in _validationRules)
			{
				var result = validationPair.Value.Invoke();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationPair.Key, result, false);
					OnPropertyChanged(validationPair.Key);
				}
			}

			// Validity is read from every recorded field error, including errors set earlier
			// through SetRelatedEntityFieldError. A field that now passes its rule does not clear
			// its old error here, so an entity can stay invalid until that error is removed
			// elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. Created stamps are written only while the entity is
		/// new. Updated stamps are written on every save, including the first. Times use local
		/// DateTime.Now, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			var ctxUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fldname in Fields.GetFieldNames())
			{
				//Audit Fields
				if (IsNew)
				{
					//Created By, On
					if (fldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's current value as it is rather than
						// clearing it. GetCurrentUser is called again for the assignment, so a
						// context that returns a different user between the two calls would be
						// written as is.
						if (ctxUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fldname].CurrentValue = ctxUserService.GetCurrentUser().UserId;
						}
					}

					if (fldname.EndsWith("CreatedOn"))
					{
						this.Fields[fldname].CurrentValue = DateTime.Now;
					}
				}
				//Updated By, On
				if (fldname.EndsWith("UpdatedBy"))
				{
					if (ctxUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fldname].CurrentValue = ctxUserService.GetCurrentUser().UserId;
					}
				}

				if (fldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit fields are stamped first, then the rules are validated, then a
		/// key is generated. Any failing rule throws before a key is assigned, so a rejected save
		/// leaves the key field untouched.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep audit values it has set itself.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
                SetAuditFields();
			}

			//Validate the entity.
			if (ValidateThis() == false)
			{
				var validationResultMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationResultMessage.Append(Environment.NewLine);
						validationResultMessage.Append(error.Value);
					}
				}

				// Throwing from this hook stops the save. The message lists one error per field,
				// each on its own line, taken from DataErrorInfoErrorsPerField.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationResultMessage.ToString(), this);
			}

			// A key is generated only for a new entity with a single string key field that is
			// still null. An empty string counts as a value and is kept. Composite or non-string
			// keys are never filled here. The generator decides through
			// IsEvraToStandardIdentifier whether this entity uses the standard key format, and
			// if it says no the key stays null.
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
				    {
						IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = primaryKey;
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error from outside the entity and raises a property change so bound views
		/// show it. ValidateThis then counts it against validity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
