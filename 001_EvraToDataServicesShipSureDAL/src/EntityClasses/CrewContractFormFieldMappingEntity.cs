using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewContractFormFieldMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CrewContractFormFieldMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null/empty when the field
		/// is valid. The dictionary is filled per instance, and nothing in this class adds entries
		/// to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Initializes the <see cref="CrewContractFormFieldMappingEntity"/>.
		/// </summary>
		static CrewContractFormFieldMappingEntity()
		{
			// Runs once per type, so every instance shares the same custom-property dictionaries.
			SetupCustomPropertyHashtables();
		}
				
		/// <summary> CTor</summary>
		public CrewContractFormFieldMappingEntity():base("CrewContractFormFieldMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewContractFormFieldMappingEntity(IEntityFields2 fields):base("CrewContractFormFieldMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewContractFormFieldMappingEntity</param>
		public CrewContractFormFieldMappingEntity(IValidator validator):base("CrewContractFormFieldMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ffmId">PK value for CrewContractFormFieldMapping which data should be fetched into this CrewContractFormFieldMapping object</param>
		public CrewContractFormFieldMappingEntity(System.String ffmId):base("CrewContractFormFieldMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here and no data is fetched. The entity stays new until an
			// adapter fetches it using this key.
			this.FfmId = ffmId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="ffmId">PK value for CrewContractFormFieldMapping which data should be fetched into this CrewContractFormFieldMapping object</param>
		/// <param name="validator">The custom validator object for this CrewContractFormFieldMappingEntity</param>
		public CrewContractFormFieldMappingEntity(System.String ffmId, IValidator validator):base("CrewContractFormFieldMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.FfmId = ffmId;
		}
				
		/// <summary> Private CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContractFormFieldMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the base class restores the state itself, so the fixup
			// runs only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END	
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
					default:
						break;
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			this.OnSetRelatedEntityProperty(propertyName, entity);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the relations of this entity, with the field ObjectName specified. </summary>
		/// <returns>Collection of relations which requires the current entity to be present in the ObjectName field specifed.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations of this entity, with the field ObjectName specified. </summary>
		/// <returns>Collection of relations which requires the current entity to be present in the ObjectName field specifed.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// The entity has no relations, so any field name yields an empty collection.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Check whether this entity has a many to one relation with another. This method will check both directions for the relations.</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			switch(propertyName)
			{
				case null:
					// The entity has no one-to-one relations, so for a null name the answer comes
					// entirely from the base class.
					return (numberOfOneToOneRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a list of all entities that this entity depends on using foreign key fields in this entity. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities that are dependent on this entity using foreign key fields in the dependent entity . </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections that store entities which are depending on this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections

			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewContractFormFieldMappingEntity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContractFormFieldMappingRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContractFormFieldMappingEntityFactory));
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

		/// <summary>Gets all related data objects, stored by name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned will be according to the current thread culture</remarks>
		/// <returns></returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>The data returned will be according to the current thread culture</remarks>
		/// <returns></returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned will be not localized, but will always be the same regardless of the current thread culture.</remarks>
		/// <returns></returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>The data returned will be not localized, but will always be the same regardless of the current thread culture.</remarks>
		/// <returns></returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty property dictionary. Lookups by field name therefore find
			// an entry, even though it holds no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmContractFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmDbfieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmDisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmFormFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FfmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContractFormFieldMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as given. Otherwise a fresh, empty field
			// set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup and dependency injection need Fields and Validator to be assigned
			// first.
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Event Handlers

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewContractFormFieldMappingRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new CrewContractFormFieldMappingRelations(); }
		}
		
		/// <summary>Represents the DbFieldName</summary>
		public virtual System.String FfmContractFieldName
		{
			get { return (System.String)GetValue((int)CrewContractFormFieldMappingFieldIndex.FfmContractFieldName, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.FfmContractFieldName, value); }
		}
		/// <summary>Represents the Record creator Id</summary>
		public virtual System.String FfmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewContractFormFieldMappingFieldIndex.FfmCreatedBy, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.FfmCreatedBy, value); }
		}
		/// <summary>Represents the Record creation date</summary>
		public virtual System.DateTime FfmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractFormFieldMappingFieldIndex.FfmCreatedOn, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.FfmCreatedOn, value); }
		}
		/// <summary>Represents the DbFieldName</summary>
		public virtual System.String FfmDbfieldName
		{
			get { return (System.String)GetValue((int)CrewContractFormFieldMappingFieldIndex.FfmDbfieldName, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.FfmDbfieldName, value); }
		}
		/// <summary>Represents the DisplayName</summary>
		public virtual System.String FfmDisplayName
		{
			get { return (System.String)GetValue((int)CrewContractFormFieldMappingFieldIndex.FfmDisplayName, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.FfmDisplayName, value); }
		}
		/// <summary>Represents the FormFieldName</summary>
		public virtual System.String FfmFormFieldName
		{
			get { return (System.String)GetValue((int)CrewContractFormFieldMappingFieldIndex.FfmFormFieldName, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.FfmFormFieldName, value); }
		}
		/// <summary>Represents the FormFieldId</summary>
		public virtual System.String FfmId
		{
			get { return (System.String)GetValue((int)CrewContractFormFieldMappingFieldIndex.FfmId, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.FfmId, value); }
		}
		/// <summary>Represents the Record Updator Id</summary>
		public virtual System.String FfmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContractFormFieldMappingFieldIndex.FfmUpdatedBy, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.FfmUpdatedBy, value); }
		}
		/// <summary>Represents the Record updation date</summary>
		public virtual System.DateTime FfmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractFormFieldMappingFieldIndex.FfmUpdatedOn, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.FfmUpdatedOn, value); }
		}
		/// <summary>Represents the The GUID of the record, required for multi user syncronization</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContractFormFieldMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContractFormFieldMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Returns a value indicating which subtype this instance is, or if this instance isn't using any subtyping.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the LLBLGen Pro runtime library typecode for this entity. Mainly used in polymorphic entity collections.</summary>
		/// <remarks>See documentation on ArrayOfTypesForPolymorphicEntitiesAttribute class for more information.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractFormFieldMappingEntity; }
		}

		#endregion
		#region Custom Entity Code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The setter raises ValidationChanged only when the value actually flips, so repeated
		/// validations with the same outcome stay silent.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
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
		/// Starts false, so a new entity reports invalid until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// Runs every registered rule. A rule returns null or empty when its field is fine, or
		/// otherwise an error message that is stored against that field. Errors are only added
		/// here, never removed, so errors already recorded on the entity through
		/// SetEntityFieldError or SetRelatedEntityFieldError still count toward validity. With no
		/// rules registered, the result depends only on those existing errors.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				string result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error
					// text through IDataErrorInfo.
					OnPropertyChanged(item.Key);
				}
			}
			// The entity is valid only when no field carries an error. This is true both when the
			// collection is null and when it is empty.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Save Interception

		/// <summary>
		/// Stamps audit fields by matching the end of each field name. Here that catches
		/// FfmCreatedBy, FfmCreatedOn, FfmUpdatedBy and FfmUpdatedOn, and any field added later
		/// with the same suffix is stamped too.
		/// </summary>
		private void SetAuditFields()
		{
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var item in Fields.GetFieldNames())
			{
				// The Created fields are filled only while the record is new. An update leaves the
				// original creator and creation time untouched.
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than overwriting
						// it with null.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[item].CurrentValue = user.GetCurrentUser().UserId;
						}
					}
					// DateTime.Now is local server time, not UTC. Created and Updated get separate
					// calls, so on a new record they can differ by a few ticks.
					if (item.EndsWith("CreatedOn")) Fields[item].CurrentValue = DateTime.Now;
				}
				// The Updated fields are stamped on every save, including the first one. A new
				// record therefore has both pairs set.
				if (item.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				// Updated fields get the same suffix matching as the Created ones.
				if (item.EndsWith("UpdatedOn")) Fields[item].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the record is written. The order of steps matters: audit stamping comes
		/// first, so validation rules see the stamped values. Key generation comes last, so it only
		/// happens for records that passed validation. On a new record, the rules may therefore
		/// still see a null FfmId.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Callers set ByPassAutoAuditing when they supply the creator, updater and timestamps
			// themselves, for example when copying records that already carry audit data.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// When validation fails, the save is aborted by throwing. The message lists one line
			// per field error so the caller can show every problem at once.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so it
				// is checked before enumerating.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}


			// A key is generated only for a new record that has a single string primary key which
			// is still null. A key assigned by the caller, for example through the ffmId
			// constructor, is kept as given.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity type uses the standard
							// identifier. If it does not, the key stays null and is left to the
							// database or the caller.
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								string pk = pkgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		#endregion

		#region Field Initialization

		/// <summary>
		/// Lets other code, such as checks on related records, attach an error to one of this
		/// entity's fields. The error then blocks the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion
	}
}
