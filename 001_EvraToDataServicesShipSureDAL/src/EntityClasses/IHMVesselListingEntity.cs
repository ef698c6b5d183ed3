using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'IHMVesselListing'.<br/><br/></summary>
	[Serializable]
	public class IHMVesselListingEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
        /// <summary>
        /// The static hashtables must exist before any instance reads CustomProperties or
        /// FieldsCustomProperties.
        /// </summary>
        static IHMVesselListingEntity()
        {
            SetupCustomPropertyHashtables();
        }
        /// <summary>
        /// Maps a field name to a rule returning an error message, or null or empty when the field
        /// is valid. With no rules registered, ValidateThis depends only on errors recorded
        /// elsewhere.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>Initializes a new instance of the <see cref="IHMVesselListingEntity"/> class.</summary>
		public IHMVesselListingEntity():base("IHMVesselListingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="IHMVesselListingEntity"/> class.</summary>
		/// <param name="fields">Fields object to use as the fields for this entity.</param>
		public IHMVesselListingEntity(IEntityFields2 fields):base("IHMVesselListingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="IHMVesselListingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this IHMVesselListingEntity</param>
		public IHMVesselListingEntity(IValidator validator):base("IHMVesselListingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="IHMVesselListingEntity"/> class.</summary>
		/// <param name="ivlId">PK value for IHMVesselListing which data should be fetched into this IHMVesselListing object</param>
		public IHMVesselListingEntity(System.String ivlId):base("IHMVesselListingEntity")
		{
			// Setting the key after initialisation only fills the field; fetching the row by this
			// key is left to the adapter.
			InitClassEmpty(null, null);
			this.IvlId = ivlId;
		}

		/// <summary>Initializes a new instance of the <see cref="IHMVesselListingEntity"/> class.</summary>
		/// <param name="ivlId">PK value for IHMVesselListing which data should be fetched into this IHMVesselListing object</param>
		/// <param name="validator">The custom validator object for this IHMVesselListingEntity</param>
		public IHMVesselListingEntity(System.String ivlId, IValidator validator):base("IHMVesselListingEntity")
		{
			InitClassEmpty(validator, null);
			this.IvlId = ivlId;
		}

		/// <summary> The constructor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IHMVesselListingEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// With fast serialization optimisation the field info fixup is skipped here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'CommonEntityBase' which point to this entity with field name: 'IvlId'</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return IHMVesselListingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type 'CommonEntityBase' which point to this entity with field name: 'IvlId'</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer comes
					// from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal entity variable for the entity referenced by the property specified by property name if the foreign
		/// key field represented by the passed in field name equals the PK value field passed in. Used by EntityCollections. </summary>
		/// <param name="relatedEntity">Entity which needs to be set as an related entity in this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the internal member variable referenced by the property name specified, which should be a property of type EntityBase, ready for garbage collection. It will also
		/// remove the current entity as a related entity from the property value specified. This is used for entity synchronization.</summary>
		/// <param name="relatedEntity">Entity to be removed as a related entity from the entity referenced through the property with the name specified.</param>
		/// <param name="fieldName">Name of the field which contains the foreign key value pointing to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true one-to-many collections on the other side of this relation will be marked for re-synchronization with this entity, otherwise not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity during a recursive save.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (the related entities are on the PK side of the FKs in this entity). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all entities referenced by this entity which have to be persisted after this entity but before any deletes of this entity are executed. These entity collections may ALSO have depending related entities, and from these entities can be traversed as well as from the collection contents.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the serialization information for this entity, this to support proper (de)serialization of this entity.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a collection of all relations with the name of the relation and the kind of relation. This is a helper method to generically handle related entities saving / deleting</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.IHMVesselListingRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory to create new entity objects of the current entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.IHMVesselListingEntityFactory));
		}

		/// <summary>Adds to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No member collections exist here; the result depends only on the base class.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data for property.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
        /// <summary>Sets up the custom properties hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary so per-field custom properties can be
			// looked up by field name without a missing-key check.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Imo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IvlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastExportDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Office", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Provider", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Vesselname", fieldHashtable);
        }
		#endregion


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IHMVesselListingEntity</param>
		/// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing null fields creates a fresh field set, so the entity starts as new with no
			// values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Gets an instance of a RelationCollection with all the relations the entity IHMVesselListingEntity has, where the entity is a (direct) member of the hierarchy.</summary>
		public static RelationClasses.IHMVesselListingRelations Relations { get { return new RelationClasses.IHMVesselListingRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary>The custom properties for this entity type per fieldname.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

        /// <summary>Returns the custom properties for this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
        /// <summary>Returns the custom properties per field for this entity instance.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The Imo property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.String Imo
		{
			get { return (System.String)GetValue((int)IHMVesselListingFieldIndex.Imo, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.Imo, value); }
		}

		/// <summary>The IvlCreatedBy property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.String IvlCreatedBy
		{
			get { return (System.String)GetValue((int)IHMVesselListingFieldIndex.IvlCreatedBy, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.IvlCreatedBy, value); }
		}

		/// <summary>The IvlCreatedOn property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.DateTime IvlCreatedOn
		{
			// A non-nullable DateTime; when no value is stored the getter's default is returned
			// rather than null.
			get { return (System.DateTime)GetValue((int)IHMVesselListingFieldIndex.IvlCreatedOn, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.IvlCreatedOn, value); }
		}

		/// <summary>The IvlId property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.String IvlId
		{
			get { return (System.String)GetValue((int)IHMVesselListingFieldIndex.IvlId, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.IvlId, value); }
		}

		/// <summary>The IvlUpdatedBy property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.String IvlUpdatedBy
		{
			get { return (System.String)GetValue((int)IHMVesselListingFieldIndex.IvlUpdatedBy, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.IvlUpdatedBy, value); }
		}

		/// <summary>The IvlUpdatedOn property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.DateTime IvlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IHMVesselListingFieldIndex.IvlUpdatedOn, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.IvlUpdatedOn, value); }
		}

		/// <summary>The LastExportDate property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual Nullable<System.DateTime> LastExportDate
		{
			// Unlike the other fields, this getter passes false, so a missing database value comes
			// back as null instead of being replaced by a default.
			get { return (Nullable<System.DateTime>)GetValue((int)IHMVesselListingFieldIndex.LastExportDate, false); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.LastExportDate, value); }
		}

		/// <summary>The Office property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.String Office
		{
			get { return (System.String)GetValue((int)IHMVesselListingFieldIndex.Office, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.Office, value); }
		}

		/// <summary>The Provider property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.String Provider
		{
			get { return (System.String)GetValue((int)IHMVesselListingFieldIndex.Provider, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.Provider, value); }
		}

		/// <summary>The Rowguid property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IHMVesselListingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)IHMVesselListingFieldIndex.VesId, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.VesId, value); }
		}

		/// <summary>The Vesselname property of the Entity IHMVesselListing<br/><br/></summary>
		public virtual System.String Vesselname
		{
			get { return (System.String)GetValue((int)IHMVesselListingFieldIndex.Vesselname, true); }
			set	{ SetValue((int)IHMVesselListingFieldIndex.Vesselname, value); }
		}


		/// <summary>Returns the InheritanceHierarchyType value for this entityType. IHMVesselListing is NotAHierarchyOrHierarchyRoot.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity is a hierarchy type entity. IHMVesselListing is NOT a hierarchy type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EntityType enum value for this entity, which enum is defined by the framework. IHMVesselListing
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IHMVesselListingEntity; }
		}

		/// <summary>Called when initializing is completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity Code

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Setting the same value again raises no event; ValidationChanged fires only on a real
		/// change.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule; a non-empty message is recorded as an error on the field
		/// named by the rule's key and raises a property change so bound views refresh. Rules
		/// returning null or empty add nothing, and existing errors from earlier checks are not
		/// cleared here.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				string result = kvp.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}
			// Validity is derived from all recorded field errors, not just those from this run, so
			// an error set through SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Makes sure created and updated by is populated
		/// </summary>
		private void SetAuditFields()
		{
			// The current user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist before any entity is saved.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, not just the Ivl-prefixed ones.
			foreach (string fieldname in this.Fields.GetFieldNames())
			{
				// create by fields
				if (this.IsNew && fieldname.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value untouched rather than clearing it.
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (this.IsNew && fieldname.EndsWith("CreatedOn"))
				{
					// Local server time is used, not UTC, for both created and updated stamps.
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}

				//update by fields
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// If this property is set to true, autoauditing will not be executed when a save is executed on this entity object
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters: audit stamps are set before validation so rules see the final
		/// CreatedBy/UpdatedBy values, and the primary key is generated only after validation
		/// passes, so a rejected save never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the created and updated fields keep whatever values
			// the caller assigned, including none at all.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder builder = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation failed, in which
				// case the message carries no per-field detail.
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in base.DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(kvp.Value);
					}
				}

				// Any failed rule aborts the save by throwing; each collected field error appears
				// on its own line after the fixed message, and the entity itself is passed so the
				// caller can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
											   Environment.NewLine +
											   builder.ToString(), this);

			}

			// A key is only generated for a new entity with exactly one primary key field of type
			// string whose value is still null; an empty string counts as already set and is kept
			// as it is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.Fields[PrimaryKeyFields[0].Name].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard key format
							// applies; when it declines, the key stays null and the save proceeds
							// with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string key = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.Fields[PrimaryKeyFields[0].Name].CurrentValue = key;
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// Records an error against a field from outside the entity and notifies listeners; the
		/// error then blocks the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
