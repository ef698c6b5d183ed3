using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Class MedManAuditLogEntity: inherits from CommonEntityBase. 

	/// <summary>
	/// Entity class which represents the entity 'MedManAuditLog'.<br/><br/>
	/// </summary>
	[Serializable()]
	public class MedManAuditLogEntity : CommonEntityBase		
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#region Class Member Declarations
		private bool _isValid;
		#endregion

		#region Statics

		/// <summary>
		/// Custom property tables are built once per type, before any instance exists, and then
		/// shared by every instance.
		/// </summary>
		static MedManAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Keyed by field name, so each field has at most one rule; adding a second rule for the
		/// same field throws. The dictionary starts empty, so ValidateThis passes unless rules are
		/// added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Runs every registered rule; a rule returning null or empty means it passed. Failing
		/// rules record an error on the field named by the rule key and raise a change notification
		/// so bound views refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided from all stored field errors, not only from the rules run now,
			// so an error set earlier through SetRelatedEntityFieldError also makes the entity
			// invalid.
			IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity; 
		}
		#endregion

		#region Constructors

		public MedManAuditLogEntity() : base("MedManAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		public MedManAuditLogEntity(IEntityFields2 fields)
				: base("MedManAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		public MedManAuditLogEntity(IValidator validator)
				: base("MedManAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>
		/// Sets the key after initialization so the value lands in the fresh field set; the entity
		/// is still treated as new.
		/// </summary>
		public MedManAuditLogEntity(System.String malId)
				: base("MedManAuditLogEntity")
		{
			InitClassEmpty(null, null);
			this.MalId = malId;
		}

		public MedManAuditLogEntity(System.String malId, IValidator validator)
				: base("MedManAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.MalId = malId;
		}
		#endregion

		#region Serialization Constructor and Methods (.NET) 

		/// <summary>Required for runtime serialization</summary>
		/// <param name="info">The SerializationInfo to read the data to deserialize from.</param>
		/// <param name="context">The StreamingContext with contextual information.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MedManAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the fast optimization the base class restores field info itself; otherwise the
			// fields must be fixed up against the shared field info provider after
			// deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
        }

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations, so every field maps to an empty collection.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is one way / single sided</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entities exist, so save ordering never has to account for dependents of
			// this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The SerializationInfo to write the data to.</param>
		/// <param name="context">The StreamingContext with contextual information.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the MedManAuditLogEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MedManAuditLogRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MedManAuditLogEntityFactory));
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

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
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

        #region Custom Property Hashtable Setup
        
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Every field gets an empty name-value table, so lookups by any of the eight field
			// names find an entry rather than failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MalLog", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MalNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MalOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
        #endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MedManAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before InitClassMembers runs, since dependency injection and the
			// completion hook may read them.
			OnInitializing();
			// Passing fields reuses them as given; null gets a fresh field set as for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MedManAuditLogRelations Relations
		{
			// A new relations object is built on every read.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MedManAuditLogRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]		
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]		
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

        /// <summary> The MalId property of the Entity MedManAuditLog<br/><br/></summary>
		public virtual System.String MalId
		{
			get { return (System.String)GetValue((int)MedManAuditLogFieldIndex.MalId, true); }
			set	{ SetValue((int)MedManAuditLogFieldIndex.MalId, value); }
		}

        /// <summary> The MalLog property of the Entity MedManAuditLog<br/><br/></summary>
		public virtual System.String MalLog
		{
			get { return (System.String)GetValue((int)MedManAuditLogFieldIndex.MalLog, true); }
			set	{ SetValue((int)MedManAuditLogFieldIndex.MalLog, value); }
		}

        /// <summary> The MalNewValue property of the Entity MedManAuditLog<br/><br/></summary>
		public virtual System.String MalNewValue
		{
			get { return (System.String)GetValue((int)MedManAuditLogFieldIndex.MalNewValue, true); }
			set	{ SetValue((int)MedManAuditLogFieldIndex.MalNewValue, value); }
		}

        /// <summary> The MalOldValue property of the Entity MedManAuditLog<br/><br/></summary>
		public virtual System.String MalOldValue
		{
			get { return (System.String)GetValue((int)MedManAuditLogFieldIndex.MalOldValue, true); }
			set	{ SetValue((int)MedManAuditLogFieldIndex.MalOldValue, value); }
		}

        /// <summary> The MalUpdatedBy property of the Entity MedManAuditLog<br/><br/></summary>
		public virtual System.String MalUpdatedBy
		{
			get { return (System.String)GetValue((int)MedManAuditLogFieldIndex.MalUpdatedBy, true); }
			set	{ SetValue((int)MedManAuditLogFieldIndex.MalUpdatedBy, value); }
		}

        /// <summary> The MalUpdatedOn property of the Entity MedManAuditLog<br/><br/></summary>
		public virtual System.DateTime MalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MedManAuditLogFieldIndex.MalUpdatedOn, true); }
			set	{ SetValue((int)MedManAuditLogFieldIndex.MalUpdatedOn, value); }
		}

        /// <summary> The MmrId property of the Entity MedManAuditLog<br/><br/></summary>
		public virtual System.String MmrId
		{
			get { return (System.String)GetValue((int)MedManAuditLogFieldIndex.MmrId, true); }
			set	{ SetValue((int)MedManAuditLogFieldIndex.MmrId, value); }
		}

        /// <summary> The Rowguid property of the Entity MedManAuditLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MedManAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MedManAuditLogFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]		
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MedManAuditLogEntity; }
		}
		#endregion

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Gets whether to ignore audit fields being updated with this Entity. 
		/// </summary>
		/// <remarks>
		/// Defaults to False, where it automatically populates Entity CreatedBy, CreatedOn, UpdatedBy, UpdatedOn fields.
		/// </remarks>
		public bool ByPassAutoAuditing { get; set; }

		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			// Order matters: audit fields are stamped before validation, so rules that require
			// MalUpdatedBy or MalUpdatedOn see the stamped values, and the key is generated only
			// after validation passes.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the caller owns the audit values; nothing here fills
			// them in.
			if (!ByPassAutoAuditing)
				this.SetAuditFields();
			// A failed validation throws, which stops the save; errors already stored on the
			// entity from earlier calls are included too, since ValidateThis never clears them.
			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// Each field error is put on its own line after the message header; with no
				// per-field errors the message ends after the header.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// Key generation runs only for new entities with a single string primary key that is
			// still null; an empty string counts as set and is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primkeygen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; if it declines, the null key is left for the save to
							// handle.
							if (primkeygen.IsEvraToStandardIdentifier(this))
							{
								var key = primkeygen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is set, whatever its prefix. For this entity MalUpdatedBy and
		/// MalUpdatedOn match; no field here ends in CreatedBy or CreatedOn, so the IsNew branch
		/// changes nothing unless fields are added.
		/// </summary>
		private void SetAuditFields()
		{
			Microsoft.Practices.ServiceLocation.IServiceLocator serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;

			var contextUserService = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (String fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are written only for new entities, so an existing row keeps its
				// original creator and creation time.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than overwriting
						// it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; readers comparing timestamps
						// across machines must account for that.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, new or existing, so MalUpdatedBy and
				// MalUpdatedOn always show the last save.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{ 
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}

			}
		}
		/// <summary>
		/// Lets outside code attach an error to a field the same way a failing rule does; the error
		/// then blocks the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
    }
	#endregion
}
