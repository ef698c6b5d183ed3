using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'RenteviaRegionCoordinate'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class RenteviaRegionCoordinateEntity : CommonEntityBase
	{
		/// <summary>
		/// Shared by all instances; filled once in the static constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Rule key is the field name; the function returns an error message, or null or empty when
		/// the rule passes.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static RenteviaRegionCoordinateEntity()
		{
			// The static tables are built once per type, before any instance is created, and are
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public RenteviaRegionCoordinateEntity():base("RenteviaRegionCoordinateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RenteviaRegionCoordinateEntity(IEntityFields2 fields):base("RenteviaRegionCoordinateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RenteviaRegionCoordinateEntity</param>
		public RenteviaRegionCoordinateEntity(IValidator validator):base("RenteviaRegionCoordinateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ercId">PK value for RenteviaRegionCoordinate which data should be fetched into this RenteviaRegionCoordinate object</param>
		public RenteviaRegionCoordinateEntity(System.String ercId):base("RenteviaRegionCoordinateEntity")
		{
			// InitClassEmpty must run first because it creates the Fields; ErcId can only be set
			// once those exist.
			InitClassEmpty(null, null);
			this.ErcId = ercId;
		}

		/// <summary> CTor</summary>
		/// <param name="ercId">PK value for RenteviaRegionCoordinate which data should be fetched into this RenteviaRegionCoordinate object</param>
		/// <param name="validator">The custom validator object for this RenteviaRegionCoordinateEntity</param>
		public RenteviaRegionCoordinateEntity(System.String ercId, IValidator validator):base("RenteviaRegionCoordinateEntity")
		{
			// As above: the validator and fields are set up before the key value is assigned.
			InitClassEmpty(validator, null);
			this.ErcId = ercId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RenteviaRegionCoordinateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the fixup step is skipped; in every other mode, field info
			// is restored from the provider singleton.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// No related entity properties are declared here, so every name goes to the
				// OnSetRelatedEntityProperty hook.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified 1:1 and m:1 ONLY.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the fieldname is mapped on.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RenteviaRegionCoordinateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified 1:1 and m:1 ONLY.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the fieldname is mapped on.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no 1:1 or m:1 relations, so an empty collection is returned for
			// every field name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <returns>True if the relation is one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations itself, so the count stays at zero
					// and the answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field which will point to the related entity specified.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity which currently is related to this entity.</param>
		/// <param name="fieldName">Name of the field which will unset the related entity specified, which points to the related entity specified.</param>
		/// <param name="signalRelatedEntityManyToOne">Determine whether to signal the related entity that it should remove the current entity from it (m:1) or to clear the field, which will break the relation (1:1).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this instance which are depending on this instance, meaning entities with PK-FK relations to this entity. </summary>
		/// <returns>List with entity references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities related to this instance which this instance is depending on, meaning entities with PK-FK relations to this entity. </summary>
		/// <returns>List with entity references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this instance.</summary>
		/// <returns>List with entity references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Serializes members of this entity class and uses the base class'
		/// implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, which aren't plain hierarchy related relations.</summary>
		/// <returns>List of all relations this entity has, which aren't hierarchy related</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenteviaRegionCoordinateRelations().GetAllRelations();
		}

		/// <summary>Creates a new entity factory for this type.</summary>
		/// <returns>A new entity factory for this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenteviaRegionCoordinateEntityFactory));
		}

		/// <summary>Method which initializes the passed queue with member entity collections which have to get saved after this entity is saved, but not inside a transaction of this entity</summary>
		/// <param name="collectionsQueue">Queue to fill.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Method for normal save operations of member IEntityCollection instances. These are the ones which don't save instances outside of the transaction of the containing entity's save. Called in SaveToDatabase(). Using the queue built in build queue</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Method which determines whether this entity instance has at least one member entity collection which has one or more instances (e.g. has been faulted)</summary>
		/// <returns>true if one member entity collection is populated with one or more instances. In that case, the member entity collection is also set  as an active related collection</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Builds the queue of all to save member entity collections.</summary>
		/// <param name="collectionsQueue">The queue to add member collections to.</param>
		/// <param name="requiredQueue">The queue to indicate which of the member collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the dictionary with related data which has to be fetched e.g. as part of the prefetch path. </summary>
		/// <returns>A dictionary with keys the related data's key (which is always prefixed with 'Related_') and as value the related data as a nested dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>(0);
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
			// A per-field dictionary is created for every mapped field, even when it stays empty,
			// so looking up any field name in FieldsCustomProperties finds an entry.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErcCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErcCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErcDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErcLatitudeCordinate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErcLongitudeCordinate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErcRegion", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RenteviaRegionCoordinateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; when none are given, a fresh set is created,
			// as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenteviaRegionCoordinateRelations Relations
		{
			// A new relations object is built on every access; nothing is cached.
			get	{ return new RenteviaRegionCoordinateRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ErcCreatedBy property of the Entity RenteviaRegionCoordinate<br/><br/></summary>
		public virtual System.String ErcCreatedBy
		{
			get { return (System.String)GetValue((int)RenteviaRegionCoordinateFieldIndex.ErcCreatedBy, true); }
			set { SetValue((int)RenteviaRegionCoordinateFieldIndex.ErcCreatedBy, value); }
		}

		/// <summary>The ErcCreatedOn property of the Entity RenteviaRegionCoordinate<br/><br/></summary>
		public virtual System.DateTime ErcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)RenteviaRegionCoordinateFieldIndex.ErcCreatedOn, true); }
			set { SetValue((int)RenteviaRegionCoordinateFieldIndex.ErcCreatedOn, value); }
		}

		/// <summary>The ErcDeleted property of the Entity RenteviaRegionCoordinate<br/><br/></summary>
		public virtual System.Boolean ErcDeleted
		{
			get { return (System.Boolean)GetValue((int)RenteviaRegionCoordinateFieldIndex.ErcDeleted, true); }
			set { SetValue((int)RenteviaRegionCoordinateFieldIndex.ErcDeleted, value); }
		}

		/// <summary>The ErcId property of the Entity RenteviaRegionCoordinate<br/><br/></summary>
		public virtual System.String ErcId
		{
			get { return (System.String)GetValue((int)RenteviaRegionCoordinateFieldIndex.ErcId, true); }
			set { SetValue((int)RenteviaRegionCoordinateFieldIndex.ErcId, value); }
		}

		/// <summary>The ErcLatitudeCordinate property of the Entity RenteviaRegionCoordinate<br/><br/></summary>
		public virtual System.Decimal ErcLatitudeCordinate
		{
			get { return (System.Decimal)GetValue((int)RenteviaRegionCoordinateFieldIndex.ErcLatitudeCordinate, true); }
			set { SetValue((int)RenteviaRegionCoordinateFieldIndex.ErcLatitudeCordinate, value); }
		}

		/// <summary>The ErcLongitudeCordinate property of the Entity RenteviaRegionCoordinate<br/><br/></summary>
		public virtual System.Decimal ErcLongitudeCordinate
		{
			get { return (System.Decimal)GetValue((int)RenteviaRegionCoordinateFieldIndex.ErcLongitudeCordinate, true); }
			set { SetValue((int)RenteviaRegionCoordinateFieldIndex.ErcLongitudeCordinate, value); }
		}

		/// <summary>The ErcRegion property of the Entity RenteviaRegionCoordinate<br/><br/></summary>
		public virtual System.String ErcRegion
		{
			get { return (System.String)GetValue((int)RenteviaRegionCoordinateFieldIndex.ErcRegion, true); }
			set { SetValue((int)RenteviaRegionCoordinateFieldIndex.ErcRegion, value); }
		}

		/// <summary>The ErcUpdatedBy property of the Entity RenteviaRegionCoordinate<br/><br/></summary>
		public virtual System.String ErcUpdatedBy
		{
			get { return (System.String)GetValue((int)RenteviaRegionCoordinateFieldIndex.ErcUpdatedBy, true); }
			set { SetValue((int)RenteviaRegionCoordinateFieldIndex.ErcUpdatedBy, value); }
		}

		/// <summary>The ErcUpdatedOn property of the Entity RenteviaRegionCoordinate<br/><br/></summary>
		public virtual System.DateTime ErcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RenteviaRegionCoordinateFieldIndex.ErcUpdatedOn, true); }
			set { SetValue((int)RenteviaRegionCoordinateFieldIndex.ErcUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity RenteviaRegionCoordinate</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RenteviaRegionCoordinateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RenteviaRegionCoordinateFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the InheritanceHierarchyType for this entity, which indicates whether this entity is in a type hierarchy, and if so, what part of the hierarchy this entity instance represents.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets the IsSubType property, which indicates if this instance is a sub type inside it's hierarchy.</summary>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Gets the relevant EntityType number for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaRegionCoordinateEntity;

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Included code

		#region Entity Save Overrides
		/// <summary>
		/// This event is raised whenever the UI validation state of the entity changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Tracks the value of the cached, custom entity Validation state
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Gets or sets the Entity Validation state.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when the value actually changes, so validating twice
				// with the same outcome notifies once.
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
		/// Validates the entity
		/// </summary>
		/// <returns>True if the entity is valid.</returns>
		public bool ValidateThis()
		{
			// _validationRules holds nothing unless rules are added to it; with no rules, the
			// result depends only on errors already set on the entity.
			foreach (KeyValuePair<string, System.Func<string>> validationRule in _validationRules)
			{
				// A rule passes by returning null or an empty string; any other text becomes the
				// error for the field named by the rule key.
				string result = validationRule.Value();

				if (!String.IsNullOrEmpty(result))
				{
					// The error is set on the field before the property change is raised, so
					// listeners that re-read the field errors see the new message.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is decided by every field error the entity holds, not only by the rules run
			// in this call. An error set earlier keeps the entity invalid until it is cleared,
			// even if every rule now passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// For new entities, sets the created by and created on fields to be the current user and datetime
		/// For all entities, sets the update by and updated on fields to be the current user and datetime
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator, so a save fails unless a
			// container has been set up to provide IContextUserService.
			IContextUserService ctxUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix rather than by a fixed field list. Here
			// ErcCreatedBy, ErcCreatedOn, ErcUpdatedBy and ErcUpdatedOn match; any other field
			// ending in one of those suffixes would be stamped too.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new, so later saves never
				// overwrite who created the row or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-fields keep their old value, but
						// the on-fields are still stamped with the time.
						if (ctxUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and updated stamps
						// are read in separate calls, so on a new entity they can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ctxUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = ctxUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips the automatic created and updated stamps.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Executed before the entity is saved to the database
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			// Audit stamps are filled before validation, so rules that check the created or
			// updated fields see the values that will be saved. Setting ByPassAutoAuditing keeps
			// whatever audit values the caller put on the entity.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws before any key is generated, so an invalid new entity
			// never gets a primary key assigned here.
			if (!ValidateThis())
			{
				StringBuilder validationErrors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataError in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(dataError.Value);
					}
				}

				// The message lists one line per field that has an error. It is built from
				// DataErrorInfoErrorsPerField, which can also hold errors set through
				// SetRelatedEntityFieldError, not only errors from the rules just run.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine + validationErrors.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// and still null; composite keys, non-string keys and keys the caller already set are
			// left untouched. The generator may also decline the entity, in which case the key
			// stays null.
			if (IsNew && PrimaryKeyFields.Count == 1 &&
				PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				// The key generator also comes from the service locator and must be registered
				// before a new entity with a string key is saved.
				IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					string value = primaryKeyGenerator.GeneratePrimaryKey(this);

					PrimaryKeyFields[0].CurrentValue = value;
				}
			}
		}

		/// <summary>
		/// Custom method to set errors on the entity including raising the relevant events
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		#endregion
	}
}
