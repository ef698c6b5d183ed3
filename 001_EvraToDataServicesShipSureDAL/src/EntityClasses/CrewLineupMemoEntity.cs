using System;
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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewLineupMemo'.<br /><br /></summary>
	[Serializable]
	public class CrewLineupMemoEntity : CommonEntityBase
		
	{
private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

		private bool _isValid = false;
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Maps a field name to a rule returning an error message, or null or empty when the field
		/// is valid. Nothing in this class adds rules, so they have to be registered from elsewhere
		/// before a save.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>> ();

		/// <summary>
		/// ValidationChanged fires only when the value actually flips, so repeated validations with
		/// the same outcome raise no event.
		/// </summary>
		public bool IsValidEntity { get { return _isValid; } set { if (_isValid != value) { _isValid = value; if (ValidationChanged != null) ValidationChanged (this, EventArgs.Empty); } } }

		/// <summary>
		/// Runs every registered rule. A rule returns null or empty to pass, or an error text that
		/// is recorded against the field named by its key. Rules never clear errors; validity is
		/// worked out from all field errors recorded on the entity, so a stale error from an
		/// earlier run still makes it invalid. With no rules registered and no errors recorded, it
		/// returns true.
		/// </summary>
		public bool ValidateThis ()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value ();

				if (!string.IsNullOrEmpty (result))
				{
					// Raising PropertyChanged for the field lets bound UI controls show the new
					// error.
					SetEntityFieldError (rule.Key, result, false); OnPropertyChanged (rule.Key);
				}
			}
			// A null error dictionary means no errors were ever recorded, which counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is set, not only the Lmm-prefixed ones. Times come from
		/// DateTime.Now, so they are local server time, not UTC.
		/// </summary>
		private void SetAuditFields ()
		{
			// The service is resolved on every save, so a locator provider and an
			// IContextUserService registration must be in place before any save that is not
			// bypassing auditing.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService> ();

			foreach (string fieldName in Fields.GetFieldNames ())
			{
				// Creation fields are only written while the entity is new, so a later save never
				// overwrites who created the record or when.
				if (IsNew == true)
				{
					if (fieldName.EndsWith ("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had. On a new record that may leave the required LmmCreatedBy
						// empty.
						if (contextUserService.GetCurrentUser ().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser ().UserId;
						}
					}

					if (fieldName.EndsWith ("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Update fields are written on every save, including the first, so a new record
				// starts with matching created and updated values.
				if (fieldName.EndsWith ("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser ().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser ().UserId;
					}
				}

				if (fieldName.EndsWith ("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Steps run in a fixed order: audit stamping, then validation, then key generation. Audit
		/// fields are filled before the rules run, so rules that require them can pass. A rule that
		/// checks LmmId sees it still empty on a new record, because the key is assigned only after
		/// validation succeeds.
		/// </summary>
		protected override void OnBeforeEntitySave ()
		{
			base.OnBeforeEntitySave ();

			// Set ByPassAutoAuditing to true when importing or copying rows whose audit values
			// must be kept as they are. Validation and key generation still run.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields ();
			}

			// Throwing here aborts the save, so nothing reaches the database while any field error
			// is recorded, including errors set earlier through SetRelatedEntityFieldError.
			if (!ValidateThis ())
			{
				StringBuilder builder = new StringBuilder ();

				// Each recorded error goes on its own line after the fixed message. When two
				// fields fail, the text is the message, a newline, then one line per error.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						builder.Append (Environment.NewLine);
						builder.Append (pair.Value);
					}

				throw new ORMEntityValidationException ("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString (), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. An empty string counts as set and is saved as given, and a composite or
			// non-string key is never generated here.
			if (this.IsNew == true)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// As with the user service, IPrimaryKeyGenerator must be registered in
							// the service locator, or saving a new entity with a null key fails
							// here.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator> ();
							// The generator decides whether this entity uses the standard
							// identifier form. If it does not, the key stays null and the save
							// goes on without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier (this))
							{
								string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey (this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Lets other code record an error against a field of this entity, for example one found
		/// while checking a related entity. Like the rules, it adds an error without clearing
		/// earlier ones, and the next save will fail while the error remains.
		/// </summary>
		public void SetRelatedEntityFieldError (string fieldname, string result)
		{
			SetEntityFieldError (fieldname, result, false); OnPropertyChanged (fieldname);
		}


		// __LLBLGENPRO_USER_CODE_REGION_END

		static CrewLineupMemoEntity()
		{
			// The custom property tables are static and built once per type, so every instance
			// shares them. Changes made to them are seen by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewLineupMemoEntity() : base("CrewLineupMemoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object which will be used to initialize this entity with.</param>
		public CrewLineupMemoEntity(IEntityFields2 fields) : base("CrewLineupMemoEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewLineupMemoEntity</param>
		public CrewLineupMemoEntity(IValidator validator) : base("CrewLineupMemoEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="lmmId">PK value for CrewLineupMemo which data should be fetched into this CrewLineupMemo object</param>
		public CrewLineupMemoEntity(System.String lmmId) : base("CrewLineupMemoEntity")
		{
			// The key is set after initialisation so that the newly created Fields object receives
			// it. The entity stays new until it is fetched or saved.
			InitClassEmpty(null, null);
			this.LmmId = lmmId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="lmmId">PK value for CrewLineupMemo which data should be fetched into this CrewLineupMemo object</param>
		/// <param name="validator">The custom validator object for this CrewLineupMemoEntity</param>
		public CrewLineupMemoEntity(System.String lmmId, IValidator validator) : base("CrewLineupMemoEntity")
		{
			InitClassEmpty(validator, null);
			this.LmmId = lmmId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		protected CrewLineupMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialisation optimisation the field info is not restored here; with any
			// other setting the fields are reconnected to the shared field info provider.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the property get. Is called from within the generated code.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations which have to be used for the EntityField passed in.</summary>
		/// <param name="fieldName">Entity field.</param>
		/// <returns>Relations to use</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewLineupMemoEntity.GetRelationsForField(fieldName);
		}
				
		/// <summary>Gets the relations which have to be used for the EntityField passed in.</summary>
		/// <param name="fieldName">Entity field.</param>
		/// <returns>Relations to use</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				default:
					break;
			}

			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation.</summary>
		/// <param name="propertyName">Name of property mapping the relation to check</param>
		/// <returns>True if one way, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations==0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return true;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified, which means that it will either set the property to null or remove it from a collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on (entities which should be persisted before this entity).</summary>
		/// <returns>List with entities, which should be present in the database before this entity can be saved.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity (entities which should be persisted after this entity).</summary>
		/// <returns>List with entities, which should be persisted after this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the member entity collections.</summary>
		/// <returns>List with member entity collections, which contain to-many related entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Sets the featured serialization flags to the entity specific code. This is done in outlined code so these can be preserved.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity as a list of IEntityRelation objects.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewLineupMemoRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewLineupMemoEntityFactory));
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
				
		/// <summary>Gets all related data objects, by name, as a collection of IEntityCore. The name is the field name in this entity, or one of the collection properties of this field.
		/// </summary>
		/// <returns>Dictionary with fieldname as key, and an IEntityCore object (if single entity) or an IEntityCollection object.</returns>
		/// <remarks>Used by DataAccessAdapter to perform recursive saves.</remarks>
		protected override Dictionary<string, Object> GetRelatedData()
		{
			Dictionary<string, Object> toReturn = new Dictionary<string, Object>();
							return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method used to setup the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field name gets its own empty table. Keys must match the field names exactly,
			// since lookups are made by name.
			_fieldsCustomProperties.Add("LmmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LmmCommentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LmmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LmmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LmmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LmmNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LmmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LmmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given. Otherwise a fresh set is created, which
			// marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();

		}


		/// <summary>Creates a new Relations instance for this entity</summary>
		public static CrewLineupMemoRelations Relations
		{
			get { return new CrewLineupMemoRelations(); }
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
			get { return CustomProperties; }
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
	
		/// <summary> 
		/// Gets or sets the LmmCancelled field. <br/><br/>
		/// </summary>
		public virtual System.Boolean LmmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewLineupMemoFieldIndex.LmmCancelled, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.LmmCancelled, value); }
		}

		/// <summary> 
		/// Gets or sets the LmmCommentType field. <br/>
		/// Required : True,   <br/>Min length : 0, Max length : 0, Precision : 10, Scale : 0.
		/// </summary>
		public virtual System.Int32 LmmCommentType
		{
			get { return (System.Int32)GetValue((int)CrewLineupMemoFieldIndex.LmmCommentType, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.LmmCommentType, value); }
		}

		/// <summary> 
		/// Gets or sets the LmmCreatedBy field. <br/>
		/// Required : True,   <br/>Min length : 0, Max length : 30.
		/// </summary>
		public virtual System.String LmmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewLineupMemoFieldIndex.LmmCreatedBy, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.LmmCreatedBy, value); }
		}

		/// <summary> 
		/// Gets or sets the LmmCreatedOn field. <br/>
		/// Required : True,   <br/>Precision: 23, Scale: 3.
		/// </summary>
		public virtual System.DateTime LmmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewLineupMemoFieldIndex.LmmCreatedOn, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.LmmCreatedOn, value); }
		}

		/// <summary> 
		/// Gets or sets the LmmId field. <br/>
		/// Required : True, PrimaryKey : True,   <br/>Min length : 0, Max length : 36.
		/// </summary>
		public virtual System.String LmmId
		{
			get { return (System.String)GetValue((int)CrewLineupMemoFieldIndex.LmmId, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.LmmId, value); }
		}

		/// <summary> 
		/// Gets or sets the LmmNotes field. <br/>
		/// Required : True,   <br/>Min length : 1, Max length : 1073741823.
		/// </summary>
		public virtual System.String LmmNotes
		{
			get { return (System.String)GetValue((int)CrewLineupMemoFieldIndex.LmmNotes, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.LmmNotes, value); }
		}

		/// <summary> 
		/// Gets or sets the LmmUpdatedBy field. <br/>
		/// Required : True,   <br/>Min length : 0, Max length : 30.
		/// </summary>
		public virtual System.String LmmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewLineupMemoFieldIndex.LmmUpdatedBy, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.LmmUpdatedBy, value); }
		}

		/// <summary> 
		/// Gets or sets the LmmUpdatedOn field. <br/>
		/// Required : True,   <br/>Precision: 23, Scale: 3.
		/// </summary>
		public virtual System.DateTime LmmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewLineupMemoFieldIndex.LmmUpdatedOn, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.LmmUpdatedOn, value); }
		}

		/// <summary> 
		/// Gets or sets the LnpId field. <br/>
		/// Required : True,   <br/>Min length : 0, Max length : 36.
		/// </summary>
		public virtual System.String LnpId
		{
			get { return (System.String)GetValue((int)CrewLineupMemoFieldIndex.LnpId, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.LnpId, value); }
		}

		/// <summary> 
		/// Gets or sets the Rowguid field. <br/>
		/// Required : True, IsPrimaryKey : False, IsForeignKey : False, IsUnique : False, IsNullable : False, IsIdentity : False.
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewLineupMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewLineupMemoFieldIndex.Rowguid, value); }
		}






			
		/// <summary>Gets the type of the hierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the entity type value of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewLineupMemoEntity; }
		}

		#region Custom .NET Code

		#endregion
				

		#region Included Code

		#endregion
		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
	
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	}
}
