using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;

using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GroupSecurityProfile'.<br/><br/></summary>
	[Serializable]
	public class GroupSecurityProfileEntity : CommonEntityBase
		
	
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	
		bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static GroupSecurityProfileEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Keyed by field name; each function returns an error message, or null or empty when the
		/// field is valid. The dictionary starts empty, so with no rules added ValidateThis depends
		/// only on errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		public GroupSecurityProfileEntity():base("GroupSecurityProfileEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Constructor to create a new entity using the passed in Fields object as the containing Fields object.</summary>
		/// <param name="fields">The Fields object to associate with this entity.</param>
		public GroupSecurityProfileEntity(IEntityFields2 fields):base("GroupSecurityProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">A validator object which is responsible for validating the entity. If you don't want a validator, provide a ValidatorBase object</param>
		public GroupSecurityProfileEntity(IValidator validator):base("GroupSecurityProfileEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="gspId"></param>
		/// <remarks> For persistence ignorant usage.</remarks>
		public GroupSecurityProfileEntity(System.String gspId):base("GroupSecurityProfileEntity")
		{
			InitClassEmpty(null, null);
		
			// Sets the key after initialization, since InitClassEmpty replaces Fields and would
			// discard an earlier value.
			this.GspId = gspId;
		}
		/// <summary> CTor</summary>
		/// <param name="gspId"></param>
		/// <param name="validator">A validator object which is responsible for validating the entity. If you don't want a validator, provide a ValidatorBase object</param>
		/// <remarks> For persistence ignorant usage.</remarks>
		public GroupSecurityProfileEntity(System.String gspId, IValidator validator):base("GroupSecurityProfileEntity")
		{
			InitClassEmpty(validator, null);
		
			this.GspId = gspId;
		}
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GroupSecurityProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base class restores the fields itself; otherwise field
			// metadata has to be reattached from the provider singleton.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion

	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by data-binding functionality.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{

			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}



		/// <summary>Gets all relations of type 'GroupSecurityProfileEntity' as an array of IEntityRelation objects.</summary>
		/// <param name="fieldName">The field name to return the relations for</param>
		/// <returns>An array of IEntityRelation objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of type 'GroupSecurityProfileEntity' as an array of IEntityRelation objects.</summary>
		/// <returns>An array of IEntityRelation objects</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			return new RelationCollection
			{

			};
		}
		
		/// <summary>
		/// Checks if by default on deleting this entity, other entities have to be deleted or updated in a cascade, by checking the underlying db-schema. Requires
		/// preferches to be set for the LLBLGen Pro runtime correctly.
		/// </summary>
		/// <param name="propertyName">the name of the property to check for. If null or empty string all relations are checked.</param>
		/// <returns>true if from this entity a cascade has to occur for the related entities, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;

			switch(propertyName)
			{
				default:		// check all
					break;
			}

			// No relations are defined for this entity, so the count stays zero and the answer
			// comes from the base class.
			return (numberOfRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// (internal method) Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. 
		/// Should not be used to set 1:1 relation references (use related entity's property instead). Can be used for setting m:1 relationship using the 'singular' version
		/// property name, but typically it is used internally. 
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation to set the relatedEntity for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation to unset the relatedEntity for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities Depending On this Entity, including Hierarchical relations. Used for serialization</summary>
		/// <returns> Referring Entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this Entity depends on, including Hierarchical relations. Used for serialization</summary>
		/// <returns> Referred Entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all of the relevant member EntityCollections, including Hierarchical relations. Used for Deep cloning</summary>
		/// <returns>List of EntityCollections </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of the type indicated below. </summary>
		/// <returns>List of IEntityRelation</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GroupSecurityProfileRelations().GetAllRelations();
		}


		/// <summary> Gets the default entity factory for GroupSecurityProfileEntity</summary>
		/// <returns>A default IEntityFactory2 instance for GroupSecurityProfileEntity entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GroupSecurityProfileEntityFactory));
		}
		
		/// <summary>
		/// Adds all entity collections which have to be transacted (1:m or m:n) to the collectionsQueue
		/// </summary>
		/// <param name="collectionsQueue">Queue of EntityCollections to save</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member entity collection for the properties specified in the path. This method does a recursive sweep.
		/// </summary>
		/// <param name="collectionsQueue">The queue to fill with member entity collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Determines whether this entity has populated member entity collections.
		/// </summary>
		/// <returns>
		/// <br>True</br> if this instance has populated member entity collections; otherwise, <br>false</br>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates an EntityCollection / IRelationPredicateBucket queue for all member collection properties which are marked with the CascadeSaveAttribute or CascadeDeleteAttribute
		/// based on the collection type passed in.</summary>
		/// <param name="collectionsQueue">Queue for multi-execute DQs.</param>
		/// <param name="requiredQueue">Queue for required saves.</param>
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
				
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GspDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GspId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GspOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GspRestricted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GspUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GspUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitLocCode", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GroupSecurityProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passing fields in reuses that Fields object as is; only a null argument builds a
			// fresh set.
			Fields = fields ?? CreateFields();
			Validator = validator;
	
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can rely on both.
			InitClassMembers();
		
			OnInitialized();
		}


		/// <summary>Returns the relations this entity has to other entities</summary>
		#region Custom Property Hashtable Setup
		public static GroupSecurityProfileRelations Relations
		{
			// Each access builds a new relations object, so callers should not compare instances.
			get	{ return new GroupSecurityProfileRelations(); }
		}


		/// <summary>Gets a hashtable with all custom properties of this object and it's fields, which are annotated with an attribute of the type specified in the generic type. This is done for all
		/// elements in this object subgraph. The properties are grouped per element and per element the per property a summary string is kept. The hashtable can be used to generate e.g. help
		/// pages or context help for the entities in the subgraph. Object cycles due to recursive relations in the subgraph are broken.
		/// The key is the name of the field or the name of the object. The value is another hashtable, with as a key the name of the custom property, and as a value the custom property itself.
		/// </summary>		
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets a hashtable with all custom properties of the fields data of this object entity (so its elements and the elements of the related entities) specified in this object instance. The 
		/// properties are grouped per element and per element the per property a summary string is kept. The hashtable can be used to generate e.g. help pages or context help for the entities in the 
		/// subgraph.
		/// The key is the name of the field and the value is a hashtable with custom properties that were annotated with an attribute of the type specified in the generic type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets a hashtable with all custom properties per field of this object entity and of the elements in related entities (so recursive), which are annotated with an attribute of the type 
		/// specified in the generic type. 
		/// The key is the field name (also for related entities so recursive graph) and the value is a hashtable with custom properties that were annotated with an attribute of the type specified in the
		/// generic type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a hashtable with all custom properties of the fields data of this object entity (so its elements and the elements of the related entities) specified in this object instance. The 
		/// properties are grouped per element and per element the per property a summary string is kept. The hashtable can be used to generate e.g. help pages or context help for the entities in the 
		/// subgraph.
		/// The key is the name of the field and the value is a hashtable with custom properties that were annotated with an attribute of the type specified in the generic type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion
		
		/// <summary>The DepId property of the Entity GroupSecurityProfile<br/><br/></summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)GroupSecurityProfileFieldIndex.DepId, true); }
			set	{ SetValue((int)GroupSecurityProfileFieldIndex.DepId, value);}
		}

		/// <summary>The GspDescription property of the Entity GroupSecurityProfile<br/><br/></summary>
		public virtual System.String GspDescription
		{
			get { return (System.String)GetValue((int)GroupSecurityProfileFieldIndex.GspDescription, true); }
			set	{ SetValue((int)GroupSecurityProfileFieldIndex.GspDescription, value);}
		}

		/// <summary>The GspId property of the Entity GroupSecurityProfile<br/><br/></summary>
		public virtual System.String GspId
		{
			get { return (System.String)GetValue((int)GroupSecurityProfileFieldIndex.GspId, true); }
			set	{ SetValue((int)GroupSecurityProfileFieldIndex.GspId, value);}
		}

		/// <summary>The GspOrder property of the Entity GroupSecurityProfile<br/><br/></summary>
		public virtual System.Int32 GspOrder
		{
			get { return (System.Int32)GetValue((int)GroupSecurityProfileFieldIndex.GspOrder, true); }
			set	{ SetValue((int)GroupSecurityProfileFieldIndex.GspOrder, value);}
		}

		/// <summary>The GspRestricted property of the Entity GroupSecurityProfile<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> GspRestricted
		{
			// Unlike the other getters this passes false, matching the only nullable field, so a
			// database null comes back as null rather than a default.
			get { return (System.Nullable<System.Boolean>)GetValue((int)GroupSecurityProfileFieldIndex.GspRestricted, false); }
			set	{ SetValue((int)GroupSecurityProfileFieldIndex.GspRestricted, value);}
		}

		/// <summary>The GspUpdatedBy property of the Entity GroupSecurityProfile<br/><br/></summary>
		public virtual System.String GspUpdatedBy
		{
			get { return (System.String)GetValue((int)GroupSecurityProfileFieldIndex.GspUpdatedBy, true); }
			set	{ SetValue((int)GroupSecurityProfileFieldIndex.GspUpdatedBy, value);}
		}

		/// <summary>The GspUpdatedOn property of the Entity GroupSecurityProfile<br/><br/></summary>
		public virtual System.DateTime GspUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GroupSecurityProfileFieldIndex.GspUpdatedOn, true); }
			set	{ SetValue((int)GroupSecurityProfileFieldIndex.GspUpdatedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity GroupSecurityProfile<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GroupSecurityProfileFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GroupSecurityProfileFieldIndex.Rowguid, value);}
		}

		/// <summary>The SitLocCode property of the Entity GroupSecurityProfile<br/><br/></summary>
		public virtual System.String SitLocCode
		{
			get { return (System.String)GetValue((int)GroupSecurityProfileFieldIndex.SitLocCode, true); }
			set	{ SetValue((int)GroupSecurityProfileFieldIndex.SitLocCode, value);}
		}





		/// <summary> Gets the type of the direct inheritance hierarchy this element is in (read-only).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}	}

		/// <summary> Gets a value indicating if the current object is a subtype. Is always false for non-inheritance hierarchy classes.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> Gets the entity type value of this entity as an int.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// Fixed type number the runtime uses to identify this entity type; it must stay unique
			// among the generated entities.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GroupSecurityProfileEntity; } 
		}


		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized() 
		{
			base.OnInitialized();
		}



		/// <summary>flagging the entity as valid or not</summary>
		public event System.EventHandler ValidationChanged;
		
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so setting the same value
		/// twice fires nothing.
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
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as an error on the rule's
		/// key. Rules returning null or an empty string add nothing but also do not clear an
		/// earlier error on that field, so validity is judged from all recorded errors, not just
		/// this pass.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// All data error messages are raised as PropertyChanged events even if we are informing about an invalid entity.
			// We no longer throw exceptions, but we inform the UI that this is a invalid Entity 
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
        }

		/// <summary>
		/// pattern-matching fields with some defaults in order to obviate a manual approach for each entity... for UseAuditing mandatory fields, just conform to this pattern: xxSomethingCreatedBy/ysomethingUpdatedBy/etc...
		/// </summary>
		private void SetAuditFields()
		{
            // Resolved from the service locator on each call, so a container must have
            // IContextUserService registered before any save that does not bypass auditing.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new; Updated fields are
				// written on every save, including the first.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the By field unchanged instead of overwriting it
						// with null, so a value set earlier by the caller survives.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
                            this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC, so stored stamps depend on the server's time
						// zone.
						this.Fields[field].CurrentValue = System.DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
                        this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// If users don't want field auditing (automatically updating created by, created on, updated by, updated on) to work for some reason, they can explicitly set this by setting ByPassAutoAuditing, then they would be responsible for updating these fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

	    /// <summary>
	    /// Runs audit stamping before validation, so rules see the stamped values, and validation
	    /// before key generation, so an invalid entity throws before a key is taken from the
	    /// generator. Reordering would let a failed save consume a key or validate stale audit
	    /// fields.
	    /// </summary>
	    protected override void OnBeforeEntitySave()
	    {
	        base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

	        // A failed validation stops the save with an exception that lists every field error,
	        // one per line, even though ValidateThis itself only flags the entity and raises
	        // PropertyChanged.
	        if (!ValidateThis())
	        {
                var sb = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null, in which case the message carries only
                // the fixed header.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
	        } 
            
            // Only new entities get a generated key, and only when the key is a single string
            // column still holding null. Composite keys, non-string keys and keys already set by
            // the caller are left untouched, so an empty string counts as set.
            if (IsNew)
			{
                if (PrimaryKeyFields.Count == 1)
			    {
			        if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether the standard identifier
                            // scheme applies; when it declines, the key stays null and the save
                            // proceeds with whatever the database does with it.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newIdentity = pkGenerator.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = newIdentity;
                            }
                        }
                    }
			    }
			}
	    }

        /// <summary>
        /// Lets code outside the entity record a field error and notify bindings the same way a
        /// failing rule does; the error then counts in ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
