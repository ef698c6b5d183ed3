using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'GlobalErrorLog'.<br/><br/>
	/// </summary>
	[Serializable]
	public class GlobalErrorLogEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Per-instance map from field name to a rule that returns an error message, or null or
		/// empty when the field is valid.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Starts false, so IsValidEntity reads false until ValidateThis has run.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static GlobalErrorLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public GlobalErrorLogEntity():base("GlobalErrorLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GlobalErrorLogEntity(IEntityFields2 fields):base("GlobalErrorLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this GlobalErrorLogEntity</param>
		public GlobalErrorLogEntity(IValidator validator):base("GlobalErrorLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="gelId">PK value for GlobalErrorLog which data should be fetched into this GlobalErrorLog object</param>
		public GlobalErrorLogEntity(System.String gelId):base("GlobalErrorLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is only set, not fetched. If the entity is still new when saved,
			// GenerateCustomPrimaryKey replaces this value.
			this.GelId = gelId;
		}

		/// <summary> CTor</summary>
		/// <param name="gelId">PK value for GlobalErrorLog which data should be fetched into this GlobalErrorLog object</param>
		/// <param name="validator">The custom validator object for this GlobalErrorLogEntity</param>
		public GlobalErrorLogEntity(System.String gelId, IValidator validator):base("GlobalErrorLogEntity")
		{
			InitClassEmpty(validator, null);
			this.GelId = gelId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GlobalErrorLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the fixup is skipped.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// No relations are mapped, so every name goes to the partial hook.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;

			}
		}

		/// <summary>Gets the relations of this entity, which represent relations to other entities, of the type 'fieldName'</summary>
		/// <param name="fieldName">Field name of which entity we have to return the related entities.</param>
		/// <returns>Collection of related entities.</returns>
		/// <remarks>Used by data-binding.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which represent relations to other entities, of the type 'fieldName'</summary>
		/// <param name="fieldName">Field name of which entity we have to return the related entities.</param>
		/// <returns>Collection of related entities.</returns>
		/// <remarks>Used by data-binding.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Always empty: this entity relates to no other entity.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Determines if an entity has potential circular references present.
		/// </summary>
		/// <param name="propertyName">The name of the property being navigated to, empty string if this is a root level of a path.</param>
		/// <returns>True if this entity has been previously visited.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTimesEntityTypeVisited=0;
			switch(propertyName)
			{
				default:
					break;
			}

			// This entity has no relations, so the count stays 0 and the answer always comes from
			// the base class.
			return numberOfTimesEntityTypeVisited > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// Sets the navigator to get to the entity described with the other parameters.
		/// </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the navigator properties to get to the entity described with the other parameters.
		/// </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Returns true if the current entity has dependent entities to save beforehand.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns true if the current entity has dependent entities to save afterwards.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns true if the current entity has related entities of member collections which has to be saved together with this entity. Is recursive, skips m:1 and 1:1 and self-referencing relations.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entityType with other entity types. Useful for query construction, sfree binding etc.</summary>
		/// <returns>List with relations this EntityType has with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GlobalErrorLogRelations().GetAllRelations();
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating a new instance of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GlobalErrorLogEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the entitycollections in. Is transacted.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue for deserialization purposes.</summary>
		/// <param name="collectionsQueue">Queue to dequeue the entitycollections from. Is transacted.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines if this entity has populated member collections.</summary>
		/// <returns>true if this entity has a member collection with data, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collection queue for eventual entity collections which are member collections.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the entitycollections in.</param>
		/// <param name="requiredQueue">Queue to enqueue the booleans stating the collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data from relationships. For debug purposes.</summary>
		/// <returns>The related data for the current instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();

			return toReturn;
		}

		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Hashtable setup for custom properties, for caching. Called from static CTor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The keys must match the property names
			// exactly, since FieldsCustomProperties is looked up by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			var fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GelCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GelCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GelErrDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GelId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GelIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GelModule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GelSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initialzes the EntityClass with empty data.</summary>
		/// <param name="validator">Validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument creates a fresh field set; a supplied one is used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
		
		// Fields and Validator are assigned first, then dependency injection runs, then
		// OnInitialized.
		InitClassMembers();

		
		
		
		OnInitialized();
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties of a fieldtype for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.GlobalErrorLogRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.GlobalErrorLogRelations(); }
		}

		/// <summary>Gets the custom properties hashtable</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties of the root type in the inheritance hierarchy for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The CoyId property of the Entity GlobalErrorLog<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)GlobalErrorLogFieldIndex.CoyId, true); }
			set	{ SetValue((int)GlobalErrorLogFieldIndex.CoyId, value); }
		}


		/// <summary>The GelCreatedBy property of the Entity GlobalErrorLog<br/><br/></summary>
		public virtual System.String GelCreatedBy
		{
			get { return (System.String)GetValue((int)GlobalErrorLogFieldIndex.GelCreatedBy, true); }
			set	{ SetValue((int)GlobalErrorLogFieldIndex.GelCreatedBy, value); }
		}


		/// <summary>The GelCreatedOn property of the Entity GlobalErrorLog<br/><br/></summary>
		public virtual System.DateTime GelCreatedOn
		{
			get { return (System.DateTime)GetValue((int)GlobalErrorLogFieldIndex.GelCreatedOn, true); }
			set	{ SetValue((int)GlobalErrorLogFieldIndex.GelCreatedOn, value); }
		}


		/// <summary>The GelErrDesc property of the Entity GlobalErrorLog<br/><br/></summary>
		public virtual System.String GelErrDesc
		{
			get { return (System.String)GetValue((int)GlobalErrorLogFieldIndex.GelErrDesc, true); }
			set	{ SetValue((int)GlobalErrorLogFieldIndex.GelErrDesc, value); }
		}


		/// <summary>The GelId property of the Entity GlobalErrorLog<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.String GelId
		{
			get { return (System.String)GetValue((int)GlobalErrorLogFieldIndex.GelId, true); }
			set	{ SetValue((int)GlobalErrorLogFieldIndex.GelId, value); }
		}


		/// <summary>The GelIdentifier property of the Entity GlobalErrorLog<br/><br/></summary>
		public virtual System.String GelIdentifier
		{
			get { return (System.String)GetValue((int)GlobalErrorLogFieldIndex.GelIdentifier, true); }
			set	{ SetValue((int)GlobalErrorLogFieldIndex.GelIdentifier, value); }
		}


		/// <summary>The GelModule property of the Entity GlobalErrorLog<br/><br/></summary>
		public virtual System.String GelModule
		{
			get { return (System.String)GetValue((int)GlobalErrorLogFieldIndex.GelModule, true); }
			set	{ SetValue((int)GlobalErrorLogFieldIndex.GelModule, value); }
		}


		/// <summary>The GelSource property of the Entity GlobalErrorLog<br/><br/></summary>
		public virtual System.String GelSource
		{
			get { return (System.String)GetValue((int)GlobalErrorLogFieldIndex.GelSource, true); }
			set	{ SetValue((int)GlobalErrorLogFieldIndex.GelSource, value); }
		}


		/// <summary>The Rowguid property of the Entity GlobalErrorLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GlobalErrorLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GlobalErrorLogFieldIndex.Rowguid, value); }
		}




		/// <summary>Gets the inheritance hierarchy in which this entity participates in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Determines if this entity type is a subtype in an inheritance type. </summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GlobalErrorLogEntity; } }



		/// <summary>
		/// Fires when the property value changes - and revalidates after.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Is entity valid?
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually flips, not on every call to
				// ValidateThis.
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
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules can only add field errors and never clear them. An error set earlier, for
			// example through SetRelatedEntityFieldError, stays and keeps the entity invalid.
			// Nothing in this class adds to _validationRules, so without additions only errors
			// already recorded decide the result.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				// A null or empty string from a rule means the field passed.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			//Lets check if there are indeed errors
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the Audit fields which are common to many tables. Cant modify the underlying DB as it will cascade into
		/// many stored procedures which are not under source control. Till that is controlled, auditing is done in code.
		/// </summary>
		void SetAuditFields()
		{
			//We are using IoC's to provide the user at run-time
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so GelCreatedBy and GelCreatedOn are stamped. Of
			// the names listed in SetupCustomPropertyHashtables, none ends in UpdatedBy or
			// UpdatedOn.
			foreach (String iFieldName in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				// Created fields are stamped only on insert, so an existing record keeps its
				// original creator and creation time.
				if (IsNew)
				{
					// If the current user has a null UserId, the field keeps whatever value it
					// already had instead of being cleared.
					if (iFieldName.EndsWith("CreatedBy"))
						if (userService.GetCurrentUser().UserId != null)
							Fields[iFieldName].CurrentValue = userService.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC.
					if (iFieldName.EndsWith("CreatedOn"))
						Fields[iFieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, both insert and update.
				if (iFieldName.EndsWith ("UpdatedBy"))
					if (userService.GetCurrentUser().UserId != null)
							Fields[iFieldName].CurrentValue = userService.GetCurrentUser().UserId;

				if (iFieldName.EndsWith ("UpdatedOn"))
					Fields[iFieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Defaults to false, so auditing runs unless a caller turns it off before saving.
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Occurs when [before validate entity save].
		/// </summary>
		protected override void  OnBeforeEntitySave()
		{
				// Always call the base's ValidateEntity() implementation
				base.OnBeforeEntitySave();

				// When ByPassAutoAuditing is true, nothing is stamped and the caller must set
				// GelCreatedBy and GelCreatedOn itself.
				if(!ByPassAutoAuditing)
					SetAuditFields();

				// Validation runs after audit stamping, so the stamped created-by and created-on
				// values are already in place when the rules run.
				if (!ValidateThis())
				{
					var errors = new StringBuilder ();
					// Each field error goes on its own line below the fixed message.
					if(this.DataErrorInfoErrorsPerField != null)
					{
						foreach(var iEntry in this.DataErrorInfoErrorsPerField)
						{
							errors.Append(Environment.NewLine);
							errors.Append(iEntry.Value);
						}

					}

					// Throwing here stops the save before a primary key is generated.
					throw new ORMEntityValidationException(
						"An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine + errors.ToString(), this);
				}

				//The primarykey values for all our tables is generated using evraTo's standard
				//identifier (Used at the start of the project - to make it easier to use across modules)
				//If that is not so, the DB manages the identifier
				//Lets now verify if the evraToIdentifier is enabled for the entity, and if so 
				//Generate a primary key
				if(IsNew)
				{ 
					// For a new entity GelId is always overwritten here, even when a value was
					// passed to the constructor, so a caller cannot choose the key of a new
					// record.
					GenerateCustomPrimaryKey ();

					if(this.PrimaryKeyFields.Count == 1)
					{
						//The primarykey is a string - and is also evraTo standard identifier
						if(PrimaryKeyFields[0].DataType == typeof(String))
						{
							// GenerateCustomPrimaryKey has just set GelId, so this branch runs
							// only if the generator returned null for GelId, and only when GelId
							// is the single string key.
							if(PrimaryKeyFields[0].CurrentValue == null)
							{ 
								var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

								// A key is filled in only when the generator treats this entity as
								// using the standard identifier; otherwise the key stays null
								// here.
								if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
								{
									var primaryKey = primaryKeyGenerator.GeneratePrimaryKey ((IEntity2)this);
									PrimaryKeyFields[0].CurrentValue = primaryKey;
								}
							}
						}
					}

				}
		}

		void GenerateCustomPrimaryKey()
		{
			var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

			// The generator is resolved and called on every save of a new entity, including a
			// retry after a failed validation.
			this.GelId = primaryKeyGenerator.GeneratePrimaryKey(this);
		}


		/// <summary>
		/// Sets the error associated with the related entity field.
		/// </summary>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			// The error is recorded without running rules. It stays until cleared and makes the
			// next ValidateThis return false.
			SetEntityFieldError(fieldname, result, false);
			// Raising property changed lets bound controls show the new field error.
			OnPropertyChanged(fieldname);
		}
	}
}
