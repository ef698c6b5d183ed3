using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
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
	/// Entity class which represents the entity 'Incident'.<br/><br/>
	/// </summary>
	[Serializable]
	public class IncidentEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>
		/// CLR type static constructor, which initializes special fields.
		/// </summary>
		static IncidentEntity()
		{
			// The static dictionaries are built once per type and shared by all instances, so code
			// that changes them affects every entity.
			SetupCustomPropertyHashtables();
		}
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public IncidentEntity():base("IncidentEntity")
		{
			// Every constructor goes through InitClassEmpty, so fields, the validator and
			// dependency injection are set up the same way whichever overload is used.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncidentEntity(IEntityFields2 fields):base("IncidentEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncidentEntity</param>
		public IncidentEntity(IValidator validator):base("IncidentEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="documentKey">PK value for Incident which data should be fetched into this Incident object</param>
		/// <param name="questionNum">PK value for Incident which data should be fetched into this Incident object</param>
		public IncidentEntity(System.String documentKey, System.String questionNum):base("IncidentEntity")
		{
			InitClassEmpty(null, null);
			// The key values are assigned after initialization, because Fields must already exist
			// for SetValue to work. This constructor only sets the key values; it does not fetch
			// the row.
			this.DocumentKey = documentKey;
			this.QuestionNum = questionNum;
		}

		/// <summary> CTor</summary>
		/// <param name="documentKey">PK value for Incident which data should be fetched into this Incident object</param>
		/// <param name="questionNum">PK value for Incident which data should be fetched into this Incident object</param>
		/// <param name="validator">The custom validator object for this IncidentEntity</param>
		public IncidentEntity(System.String documentKey, System.String questionNum, IValidator validator):base("IncidentEntity")
		{
			InitClassEmpty(validator, null);
			this.DocumentKey = documentKey;
			this.QuestionNum = questionNum;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncidentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization optimization the fixup is skipped, because the base
			// deserialization path handles field info in that mode.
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

		/// <summary>Gets the relations this entity has which target the specified fieldname. Always returns a value, even for 1:1 and m:1 relations, so using this to determine multi-valued relations isn't possible.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has which target the specified fieldname. Always returns a value, even for 1:1 and m:1 relations, so using this to determine multi-valued relations isn't possible.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An empty collection is returned for every field name, since this entity declares no
			// relations.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Check wether this entity has a many to one relation setup. In the current entity, this can be: only 1:1 or M:1.</summary>
		/// <param name="propertyName">the name of the relation set to examine for one way relations</param>
		/// <returns>True if there is a 1:1/M:1 setup for the indicated referenced property, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// Only the null property name reaches this case; with no one-way relations
					// here the result is whatever the base class returns.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>setups the sync logic for member _relatedEntity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapping onto the related FK field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>setups the sync logic for member related entities which are tagged with 'MemberOfRelation'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of field mapping onto the related FK field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side of the relationship (if there is one)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity via a relation marked as 'MemberOfRelation'. The entities are collected recursively.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, via a relation marked as 'MemberOfRelation', recursively collected.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity using a list of element names to indicate which elements have to be looked for.</summary>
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

		/// <summary>Creates a list which contains all relations supported by this type of entity.</summary>
		/// <returns>A filled List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncidentRelations().GetAllRelations();
		}


		/// <summary>Creates a new entity factory specialized for instance type (and of the right type so it can be directly used to set the factory property). Don't set the Factory property with the returned value. This method is to be used by the _initialize methods (so calling static [Targettype]Entity::GetEntityFactory() )</summary>
		/// <returns>An entity factory specialized and appropriate for the target subtype of this instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncidentEntityFactory));
		}

		/// <summary>creates a memberEntityCollection queue</summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>creates a memberEntityCollection population queue</summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		/// <param name="requiredQueue">The required set</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates the related data.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// There is one empty sub-dictionary per mapped field name, with the names spelled as
			// in IncidentFieldIndex; callers looking up a field name that is not listed get a
			// KeyNotFoundException.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElementKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InspectorComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InspectorObservations", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OperatorCommentsInitial", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OperatorCommentsSubsequent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QuestionNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ResponseData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ResponseDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SireYesNoNotSeen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncidentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as given; otherwise a new empty field set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Runs after Fields and Validator are set, so dependency injection and the
			// init-complete hook can see both.
			InitClassMembers();

			OnInitialized();
		}


		#region Class Property Declarations
		/// <summary>Gets the RelationCollection for navigator type Relations; this creates the collection resolver for related data as well.</summary>
		public static IncidentRelations Relations
		{
			// Each access builds a new relations object; callers should not expect a cached
			// instance.
			get { return new IncidentRelations(); }
		}




		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary should not be modified.</summary>
		/// <remarks>The returned Dictionary contains per fieldname a sub-dictionary which contains per custom property name the value as a string. 
		/// Use the FieldIndex enum to look up values in the returned Dictionary.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary should not be modified.</summary>
		/// <remarks>The returned Dictionary contains per fieldname a sub-dictionary which contains per custom property name the value as a string. 
		/// Use the FieldIndex enum to look up values in the returned Dictionary.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}





		/// <summary> The DocumentKey property of the Entity Incident<br/><br/></summary>
		public virtual System.String DocumentKey
		{
			// The getter's second argument is true for the string fields and false for the
			// Nullable ones such as Rowguid and UploadedOn below.
			get { return (System.String)GetValue((int)IncidentFieldIndex.DocumentKey, true); }
			set	{ SetValue((int)IncidentFieldIndex.DocumentKey, value); }
		}

		/// <summary> The ElementKey property of the Entity Incident<br/><br/></summary>
		public virtual System.String ElementKey
		{
			get { return (System.String)GetValue((int)IncidentFieldIndex.ElementKey, true); }
			set	{ SetValue((int)IncidentFieldIndex.ElementKey, value); }
		}

		/// <summary> The InspectorComments property of the Entity Incident<br/><br/></summary>
		public virtual System.String InspectorComments
		{
			get { return (System.String)GetValue((int)IncidentFieldIndex.InspectorComments, true); }
			set	{ SetValue((int)IncidentFieldIndex.InspectorComments, value); }
		}

		/// <summary> The InspectorObservations property of the Entity Incident<br/><br/></summary>
		public virtual System.String InspectorObservations
		{
			get { return (System.String)GetValue((int)IncidentFieldIndex.InspectorObservations, true); }
			set	{ SetValue((int)IncidentFieldIndex.InspectorObservations, value); }
		}

		/// <summary> The OperatorCommentsInitial property of the Entity Incident<br/><br/></summary>
		public virtual System.String OperatorCommentsInitial
		{
			get { return (System.String)GetValue((int)IncidentFieldIndex.OperatorCommentsInitial, true); }
			set	{ SetValue((int)IncidentFieldIndex.OperatorCommentsInitial, value); }
		}

		/// <summary> The OperatorCommentsSubsequent property of the Entity Incident<br/><br/></summary>
		public virtual System.String OperatorCommentsSubsequent
		{
			get { return (System.String)GetValue((int)IncidentFieldIndex.OperatorCommentsSubsequent, true); }
			set	{ SetValue((int)IncidentFieldIndex.OperatorCommentsSubsequent, value); }
		}

		/// <summary> The QuestionNum property of the Entity Incident<br/><br/></summary>
		public virtual System.String QuestionNum
		{
			get { return (System.String)GetValue((int)IncidentFieldIndex.QuestionNum, true); }
			set	{ SetValue((int)IncidentFieldIndex.QuestionNum, value); }
		}

		/// <summary> The ResponseData property of the Entity Incident<br/><br/></summary>
		public virtual System.String ResponseData
		{
			get { return (System.String)GetValue((int)IncidentFieldIndex.ResponseData, true); }
			set	{ SetValue((int)IncidentFieldIndex.ResponseData, value); }
		}

		/// <summary> The ResponseDataType property of the Entity Incident<br/><br/></summary>
		public virtual System.String ResponseDataType
		{
			get { return (System.String)GetValue((int)IncidentFieldIndex.ResponseDataType, true); }
			set	{ SetValue((int)IncidentFieldIndex.ResponseDataType, value); }
		}

		/// <summary> The Rowguid property of the Entity Incident<br/><br/></summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)IncidentFieldIndex.Rowguid, false); }
			set	{ SetValue((int)IncidentFieldIndex.Rowguid, value); }
		}

		/// <summary> The SireYesNoNotSeen property of the Entity Incident<br/><br/></summary>
		public virtual System.String SireYesNoNotSeen
		{
			get { return (System.String)GetValue((int)IncidentFieldIndex.SireYesNoNotSeen, true); }
			set	{ SetValue((int)IncidentFieldIndex.SireYesNoNotSeen, value); }
		}

		/// <summary> The UploadedOn property of the Entity Incident<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> UploadedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)IncidentFieldIndex.UploadedOn, false); }
			set	{ SetValue((int)IncidentFieldIndex.UploadedOn, value); }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		/// <remarks>Is similar to IsSubTypeOf, but returns the hierarchy this entity is in instead of the matching enum value.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Returns the value of the LLBLGen Pro runtime type value of this enum</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncidentEntity; } }

	#endregion

		#region Included Code

		#region OnInitialized

		/// <summary>Is called when initialization of the object has been completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#endregion

		/// <summary>
		/// Notifies subscribers that the validation state for this entity has been changed.
		/// </summary>
		/// <seealso cref="IDataErrorInfo.Error"/>
		/// <seealso cref="IncidentEntity.IsValidEntity"/>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this entity is valid or invalid, based on
		/// the entity's validation rules. When an entity's validity changes,
		/// its ValidationChanged event will be fired.
		/// </summary>
		/// <seealso cref="IDataErrorInfo.Error"/>
		/// <seealso cref="IncidentEntity.ValidateThis"/>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes, so setting the same value
				// twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					// Handlers are read at the moment the value changes; subscribers added later
					// get no notice of the current state.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs the validation rules for this entity, and updates the field errors accordingly.
		/// </summary>
		/// <returns>True iff validation succeeded.</returns>
		/// <seealso cref="IncidentEntity.IsValidEntity"/>
		public bool ValidateThis()
		{
			// Rules only add errors here and never clear them, so an error set by an earlier run
			// stays until it is removed elsewhere. A rule that returns null or empty counts as
			// passing.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();
				if(!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on the whole error collection, not only on the rules run in this
			// call, so errors set through SetRelatedEntityFieldError also make the entity invalid.
			// With no rules and no errors it is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns found by field-name suffix, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is written, and an entity without such fields is left
		/// unchanged. Created* fields are set only while the entity is new; Updated* fields are set
		/// on every save. Timestamps use local time from DateTime.Now.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on each call, so a locator with no
			// IContextUserService registered makes every audited save throw.
			var getUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place rather than
						// overwriting it with null.
						if (getUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = getUser.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps whatever UpdatedBy already holds.
					if (getUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = getUser.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Bypass the automatic auditing of this entity
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// Sets the audit fields, validates the entity and generates a primary key for new entities before saving.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters: audit fields are stamped before validation, so rules that check audit
			// columns see the stamped values, and key generation runs only after validation has
			// passed.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the caller owns the audit columns; validation and
			// key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation aborts the save by throwing, so no key is generated and nothing
			// reaches the database.
			if (!ValidateThis())
			{
				var message = new StringBuilder();
				// Each field error is placed on its own line after the fixed header text; with two
				// failing fields the message is the header followed by two error lines.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var field in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(field.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. A caller-supplied key is never replaced. With the
			// two-part key this entity's constructors set, DocumentKey and QuestionNum, the count
			// check is false and no key is generated.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; if it returns false the key stays null and the save
							// continues.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPk = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error, used by the data binders combo lookups.
		/// When custom validation errors need to be displayed against field(s) that are actually something else,
		/// like lookups - these are usually the related entites as per the foreign keys.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// Raises the property change so bound controls pick up the new error text.
			OnPropertyChanged(fieldname);
		}
	}
}
