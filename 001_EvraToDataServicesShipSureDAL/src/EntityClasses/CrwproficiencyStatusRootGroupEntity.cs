using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwproficiencyStatusRootGroup'.<br/><br/></summary>
	[Serializable]
	public class CrwproficiencyStatusRootGroupEntity : CommonEntityBase
	{
		/// <summary>
		/// Starts as false until ValidateThis or a caller sets it.
		/// </summary>
		private bool _isValid;
		
		#region Class Member Declarations

		/// <summary>
		/// Map of field name to rule. The map starts empty and is never filled here, so
		/// ValidateThis checks only errors that were already recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#endregion

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrwproficiencyStatusRootGroupEntity()
		{
			// Both property tables must exist before any instance reads CustomPropertiesOfType.
			// The static constructor guarantees this ordering.
			SetupCustomPropertyHashtables();
		}
				
		/// <summary> CTor</summary>
		public CrwproficiencyStatusRootGroupEntity():base("CrwproficiencyStatusRootGroupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public CrwproficiencyStatusRootGroupEntity(IEntityFields2 fields):base("CrwproficiencyStatusRootGroupEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwproficiencyStatusRootGroupEntity</param>
		public CrwproficiencyStatusRootGroupEntity(IValidator validator):base("CrwproficiencyStatusRootGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="srgId">PK value for CrwproficiencyStatusRootGroup which data should be fetched into this CrwproficiencyStatusRootGroup object</param>
		public CrwproficiencyStatusRootGroupEntity(System.String srgId):base("CrwproficiencyStatusRootGroupEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here, despite the parameter description.
			this.SrgId = srgId;
		}

		/// <summary> CTor</summary>
		/// <param name="srgId">PK value for CrwproficiencyStatusRootGroup which data should be fetched into this CrwproficiencyStatusRootGroup object</param>
		/// <param name="validator">The custom validator object for this CrwproficiencyStatusRootGroupEntity</param>
		public CrwproficiencyStatusRootGroupEntity(System.String srgId, IValidator validator):base("CrwproficiencyStatusRootGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.SrgId = srgId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwproficiencyStatusRootGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base class restores field info itself. Otherwise field
			// metadata must be reattached after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a relation collection of the specified field type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the RelationCollection for the field specified.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch (fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation specified by the property name is a one way relation. If the passed in propertyname is null, it
		/// will return true if the entity has any one-way relation, otherwise false</summary>
		/// <returns>true if the relation is a one way relation, or null is passed and the entity has 1:1 relations which are all one way (the opposite
		/// relation isn't present), otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var count = 0;
			switch (propertyName)
			{
				default:
					if(propertyName == null)
					{
						// This entity defines no relations, so count stays 0 and the answer comes
						// from the base class.
						return (count > 0) || base.CheckOneWayRelations(null);
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the relatedEntity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;				
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to unset the relatedEntity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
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
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a collection of related entity collections which are referenced by this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object. Override this class to perform more specialized serialization, if needed.</summary>
		/// <param name="info">The container to serialize to.</param>
		/// <param name="context">The context to use for the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
		}

		/// <summary>Gets all relations of this entity, including relations of subtype entities. Used for recursive graph operations or for example dependency sorting.</summary>
		/// <returns>IList with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwproficiencyStatusRootGroupRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>the factory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwproficiencyStatusRootGroupEntityFactory));
		}
	
		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		/// <returns>true if populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;
			return result ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to add the member related collections to</param>
		/// <param name="requiredQueue">The queue to add the bool indicating if the member related collection is required.</param>
		/// <remarks>Not to be used by user code.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the members is the key.</summary>
		/// <returns>A dictionary of name-value pairs where the name is the name of the relation and the object is the related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region InitClass

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table. Lookups by field name therefore find a
			// table rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwPid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgCompetenceGroupName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgCoverage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgDisapproved", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgLastReplicatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgLastUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgNextRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgNotAttempted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgOutdated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgPending", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrgTotal", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwproficiencyStatusRootGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, that container is used as is. Otherwise a fresh one is
			// created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();
						
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwproficiencyStatusRootGroupRelations Relations
		{
			get { return new CrwproficiencyStatusRootGroupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CrwPid property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.String CrwPid
		{
			// The field indexes 0 to 12 follow the alphabetical order of the field names in
			// SetupCustomPropertyHashtables. Changing a field means keeping these indexes in step
			// with the fields container.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The Rowguid property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The SrgCompetenceGroupName property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.String SrgCompetenceGroupName
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The SrgCoverage property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.Decimal SrgCoverage
		{
			get { return (System.Decimal)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The SrgDisapproved property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.Int32 SrgDisapproved
		{
			get { return (System.Int32)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The SrgId property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.String SrgId
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The SrgLastReplicatedOn property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.DateTime SrgLastReplicatedOn
		{
			get { return (System.DateTime)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary>The SrgLastUpdatedOn property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.DateTime SrgLastUpdatedOn
		{
			get { return (System.DateTime)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary>The SrgNextRank property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.Boolean SrgNextRank
		{
			get { return (System.Boolean)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary>The SrgNotAttempted property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.Int32 SrgNotAttempted
		{
			get { return (System.Int32)GetValue(9, true); }
			set	{ SetValue(9, value); }
		}

		/// <summary>The SrgOutdated property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.Int32 SrgOutdated
		{
			get { return (System.Int32)GetValue(10, true); }
			set	{ SetValue(10, value); }
		}

		/// <summary>The SrgPending property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.Int32 SrgPending
		{
			get { return (System.Int32)GetValue(11, true); }
			set	{ SetValue(11, value); }
		}

		/// <summary>The SrgTotal property of the Entity CrwproficiencyStatusRootGroup</summary>
		public virtual System.Int32 SrgTotal
		{
			get { return (System.Int32)GetValue(12, true); }
			set	{ SetValue(12, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This type value identifies the entity to the runtime and its factory. It must stay
			// unique across all entities in this model.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwproficiencyStatusRootGroupEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Methods

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this entity is valid.
		/// </summary>
		/// <value><c>true</c> if this entity is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity{ get { return _isValid; } set { if (_isValid != value) { _isValid = value; if(ValidationChanged != null) {ValidationChanged(this, EventArgs.Empty);  } } } }

		/// <summary>
		/// Validates this instance.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text or null/empty. Only non-empty results are recorded
			// against the field named by the rule's key. A rule that passes does not clear an
			// error recorded earlier.
			foreach (var validationError in _validationRules)
			{
				var result = validationError.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationError.Key, result, false);
					// Raises property change for the field so that bound error displays refresh.
					OnPropertyChanged(validationError.Key);
				}
			}

			// Validity comes from all recorded field errors, not only the rules run above. With no
			// errors, or a null error map, the entity is valid.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			
			return this.IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so it applies to any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn. This entity only has SrgLastUpdatedOn, so only that
		/// field is touched, and it is set to the local clock time.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so the
			// container must be configured before any save, or this call fails.
			var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Loop through fieldnames
			foreach (var field in this.Fields.GetFieldNames().ToList())
			{
				// Creation stamps are written only while the entity is new. Update stamps are
				// rewritten on every save, including the first.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By fields keep their existing
						// value. The On timestamps are still written.
						if (context.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = context.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (context.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = context.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic audit field setting]
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the entity is saved. The order is audit stamping, then validation, then
		/// key generation. Validation comes after stamping, so rules see the stamped values. A
		/// failed validation throws before any key is generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Callers can set ByPassAutoAuditing to keep audit values they supply, for example
			// when copying rows that already carry their own stamps.
			if (!ByPassAutoAuditing)
				this.SetAuditFields();

			#region Validate Entity
			// Any error already recorded for a field also makes the entity invalid, including one
			// set through SetRelatedEntityFieldError, even when no rule fails here.
			if (!this.ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var fielderror in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fielderror.Value);
					}
				}
                // The message lists each field error on its own line. The exception carries this
                // entity, so the caller can inspect the fields that failed.
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors}", this);
			}
			#endregion

			#region Generate PK Value

			// A key is generated only for new entities with a single string primary key whose
			// value is still null. An empty string is not null, so it is kept as the key.
			if (this.IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator decides through IsEvraToStandardIdentifier whether
							// this entity gets a generated key. If it declines, the key stays null
							// and the save goes ahead without one.
							var identifier = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (identifier.IsEvraToStandardIdentifier(this))
							{
								var newId = identifier.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
			#endregion 
		}

		/// <summary>
		/// Sets a Field Error against an entity field to have a behavior like an "Entity Save DB" error
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error on a field the same way ValidateThis does. It makes the next save
			// fail validation.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
