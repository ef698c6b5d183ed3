using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsSiteSettingsAudit'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ApsSiteSettingsAuditEntity : CommonEntityBase
	{
		/// <summary>
		/// Shared by all instances and filled once by the static constructor. Instances read it
		/// through CustomPropertiesOfType.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Holds one inner dictionary per mapped field name. A field added to the entity needs an
		/// entry in SetupCustomPropertyHashtables, or a lookup by its name will miss.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. </summary>
		static ApsSiteSettingsAuditEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Validation delegate mapping
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// CTor
		/// </summary>
		public ApsSiteSettingsAuditEntity():base("ApsSiteSettingsAuditEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object. The fields object will be owned by this entity instance.</param>
		public ApsSiteSettingsAuditEntity(IEntityFields2 fields):base("ApsSiteSettingsAuditEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The validator object for this ApsSiteSettingsAuditEntity</param>
		public ApsSiteSettingsAuditEntity(IValidator validator):base("ApsSiteSettingsAuditEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// CTor. Existing entity ctor.
		/// </summary>
		/// <param name="asiId">PK value for ApsSiteSettingsAudit which data should be fetched into this ApsSiteSettingsAudit object</param>
		public ApsSiteSettingsAuditEntity(System.String asiId):base("ApsSiteSettingsAuditEntity")
		{
			InitClassEmpty(null, null);
			// Sets the key on a new, empty entity. This does not fetch the row itself, and because
			// the key is no longer null, no key is generated on save.
			this.AsiId = asiId;
		}
		/// <summary>
		/// CTor. Existing entity ctor.
		/// </summary>
		/// <param name="asiId">PK value for ApsSiteSettingsAudit which data should be fetched into this ApsSiteSettingsAudit object</param>
		/// <param name="validator">The custom validator object for this ApsSiteSettingsAuditEntity</param>
		public ApsSiteSettingsAuditEntity(System.String asiId, IValidator validator):base("ApsSiteSettingsAuditEntity")
		{
			InitClassEmpty(validator, null);
			this.AsiId = asiId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsSiteSettingsAuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization this fixup is skipped, so it runs only for the standard
			// path.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all related entity properties are removed.</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property onto the set the related entity to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations a field of this entity has with other entities. The relation is returned which maps the field into the related entity. When the mapping is 1:1, a single relation is returned, otherwise a set of relations is returned.</summary>
		/// <returns>
		///  RelationCollection with the relations for the field specified or no relations for the field, when the field is mapped onto a field in this entity
		/// </returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsSiteSettingsAuditEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations a field of this entity has with other entities. The relations returned should map this entity's field to a field in another entity.</summary>
		/// <param name="fieldName">Fieldname of the field to get the relations off.</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		/// <remarks>The ApsSiteSettingsAuditEntity doesn't have meaningful relations it can return, as it doesn't have any related entities or it can't return useful information about them.</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// Always returns an empty collection, because no field maps onto another entity.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks the state of the entity and all related entities referenced using FK fields, to determine if the entity has to be saved. The function will recurse into all related entities, and call InitiateSave on any dirty entity which isn't new</summary>
		/// <param name="propertyName">Name of the property to recurse into and to check for isdirty</param>
		/// <returns>true if the inheriting object has to be saved, otherwise false</returns>
		/// <remarks>As the ApsSiteSettingsAuditEntity has no FK's to other entities, only the base check is performed</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesFound = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// There are no foreign keys, so the count stays zero and the base check decides.
			return numberOfEntitiesFound>0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets a reference to the related entity if the propertyname specified is the name of a related entity property, and the field fieldName (referring to the related entity) is part of this entity. If propertyname is not specified the function doesn't track which relation is to be set, which can result in a reference set to the wrong instance, if the target entity type has more then one relation with the source entity type.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field in this entity which has a relation with the related entity</param>
		/// <remarks>The ApsSiteSettingsAuditEntity doesn't have meaningful relations it can return, as it doesn't have any related entities or it can't return useful information about them.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets a reference to the related entity of the type specified, if the propertyname specified is the name of a related entity property, and the field fieldName (referring to the related entity) is part of this entity. If propertyname is not specified the function doesn't track which relation is to be unset, which can result in a reference unset to the wrong instance, if the target entity type has more then one relation with the source entity type.</summary>
		/// <param name="relatedEntity">related entity to unset as a relationship, can be null (in that case, the relatedEntity parameter can be considered redundant). </param>
		/// <param name="fieldName">Name of the field in this entity which has a relation with the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">When set to true, the many-to-one relation to the related entity (if available) will be updated as well, to signal this relation is gone.</param>		
		/// <remarks>The ApsSiteSettingsAuditEntity doesn't have meaningful relations it can return, as it doesn't have any related entities or it can't return useful information about them.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Collects all the related entities which have an 1:1 or N:1 relation to the current entity, or via an intermediate entity. Used by prefetch path logic.</summary>
		/// <returns>List of IEntity2 instances</returns>
		/// <remarks>The ApsSiteSettingsAuditEntity doesn't have meaningful relations it can return, as it doesn't have any related entities or it can't return useful information about them.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects all the related entities which have an 1:1 or 1:N relation to the current entity, or via an intermediate entity. Used by prefetch path logic.</summary>
		/// <returns>List of IEntity2 instances</returns>
		/// <remarks>The ApsSiteSettingsAuditEntity doesn't have meaningful relations it can return, as it doesn't have any related entities or it can't return useful information about them.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects all the 1:n or m:n related entities in collections and returns these</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		/// <remarks>The ApsSiteSettingsAuditEntity doesn't have meaningful relations it can return, as it doesn't have any related entities or it can't return useful information about them.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the type of the inheritance hierarchy. Two values are possible: 'TargetPerEntity' and 'TargetPerEntityHierarchy'. With TargetPerEntity, a hierarchy is persisted in a single table per Entity type (all fields of all types in the hierarchy will be represented in the table). With TargetPerEntityHierarchy, a hierarchy is persisted in hierarchy per Entity type (all fields of the specific type are represented in that table).</summary>
		/// <value>Returns InheritanceHierarchyType.None</value>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Gets a value indicating whether this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of this instance as an enumeration value. (of type ApsSiteSettingsAuditEntityType)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsSiteSettingsAuditEntity; } }
		
		#region Custom Entity code
						
		/// <summary>Performs the real serialization for this instance. Inheriting classes can use this if they want to perform the serialization task themselves.</summary>
		/// <param name="info">The SerializationInfo object to add the serialized data to</param>
		/// <param name="context">The StreamingContext with the serialization target data</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This branch is empty, so both serialization modes end in the base call.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{	
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of this entity, as a list of EntityRelation objects.</summary>
		/// <returns>a list of EntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsSiteSettingsAuditRelations().GetAllRelations();
		}

		/// <summary> Creates the entity factory for this type.</summary>
		/// <returns>A factory to create entities of the appropriate type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsSiteSettingsAuditEntityFactory));
		}
		
		/// <summary>Inits the member collections which are of type EntityCollection, if collection is of type EntityCollection with Prefetch.
		/// For example: CustomerEntity.OrdersEntity.OrderDetailsCollection is a collection of type EntityCollection with Prefetch</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Inits the member collections which are of a custom type. 
		/// For example: CustomerEntity.OrdersEntity is a member which will be placed into here.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether any of the member entity collections hold entities.</summary>
		/// <returns>true if a member entity collection is populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the collections for collection properties which should be eagerly loaded after the entity is saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A queue with bits whether the collection is required (true)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		
				
		/// <summary>Returns a dictionary with related entities and related members on this entity per custom property. 
		/// Keys are the member names, value is the related entity, or the collection of entities, in case multiple entities are related to
		/// this entity.</summary>
		/// <returns>Dictionary with data which are considered related in a custom property</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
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
			_fieldsCustomProperties.Add("AsiActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiSiteSettings", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateUtcdate", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsSiteSettingsAuditEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given and owned by this instance. Otherwise a fresh set
			// is created, so the entity starts empty and new.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and is what the parameterless and key-only constructors
			// pass.
			this.Validator = validator;

			// Runs after Fields is assigned, because dependency injection and the completion hook
			// may read fields.
			InitClassMembers();

			OnInitialized();
		}

		#endregion
		
		#region Included Code

		#endregion

		/// <summary>Gets the Relations collection with the relations of this entity to other entities. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsSiteSettingsAuditRelations Relations 
		{
			// Returns a new instance on every access instead of a cached one.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsSiteSettingsAuditRelations();}
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsSiteSettingsAuditEntity.CustomProperties;}
		}

		/// <summary> The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties per field for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsSiteSettingsAuditEntity.FieldsCustomProperties;}
		}
	
		/// <summary> Represents the field which maps with column [asi_active] on table [aps_site_settings_audit].</summary>
		public virtual System.Boolean AsiActive
		{
			get { return (System.Boolean)GetValue((int)ApsSiteSettingsAuditFieldIndex.AsiActive, true);}
			set	{ SetValue((int)ApsSiteSettingsAuditFieldIndex.AsiActive, value);}
		}

		/// <summary> Represents the field which maps with column [asi_id] on table [aps_site_settings_audit]. The primary key for this table.</summary>
		public virtual System.String AsiId
		{
			get { return (System.String)GetValue((int)ApsSiteSettingsAuditFieldIndex.AsiId, true);}
			set	{ SetValue((int)ApsSiteSettingsAuditFieldIndex.AsiId, value);}
		}

		/// <summary> Represents the field which maps with column [asi_name] on table [aps_site_settings_audit].</summary>
		public virtual System.String AsiName
		{
			get { return (System.String)GetValue((int)ApsSiteSettingsAuditFieldIndex.AsiName, true);}
			set	{ SetValue((int)ApsSiteSettingsAuditFieldIndex.AsiName, value);}
		}

		/// <summary> Represents the field which maps with column [asi_site_settings] on table [aps_site_settings_audit].</summary>
		public virtual System.String AsiSiteSettings
		{
			get { return (System.String)GetValue((int)ApsSiteSettingsAuditFieldIndex.AsiSiteSettings, true);}
			set	{ SetValue((int)ApsSiteSettingsAuditFieldIndex.AsiSiteSettings, value);}
		}

		/// <summary> Represents the field which maps with column [asi_updated_by] on table [aps_site_settings_audit].</summary>
		public virtual System.String AsiUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsSiteSettingsAuditFieldIndex.AsiUpdatedBy, true);}
			set	{ SetValue((int)ApsSiteSettingsAuditFieldIndex.AsiUpdatedBy, value);}
		}

		/// <summary> Represents the field which maps with column [asi_updated_on] on table [aps_site_settings_audit].</summary>
		public virtual System.DateTime AsiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsSiteSettingsAuditFieldIndex.AsiUpdatedOn, true);}
			set	{ SetValue((int)ApsSiteSettingsAuditFieldIndex.AsiUpdatedOn, value);}
		}

		/// <summary> Represents the field which maps with column [rowguid] on table [aps_site_settings_audit].</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsSiteSettingsAuditFieldIndex.Rowguid, true);}
			set	{ SetValue((int)ApsSiteSettingsAuditFieldIndex.Rowguid, value);}
		}

		/// <summary> Represents the field which maps with column [update_type] on table [aps_site_settings_audit].</summary>
		public virtual System.String UpdateType
		{
			get { return (System.String)GetValue((int)ApsSiteSettingsAuditFieldIndex.UpdateType, true);}
			set	{ SetValue((int)ApsSiteSettingsAuditFieldIndex.UpdateType, value);}
		}

		/// <summary> Represents the field which maps with column [update_utcdate] on table [aps_site_settings_audit].</summary>
		public virtual System.DateTime UpdateUtcdate
		{
			get { return (System.DateTime)GetValue((int)ApsSiteSettingsAuditFieldIndex.UpdateUtcdate, true);}
			set	{ SetValue((int)ApsSiteSettingsAuditFieldIndex.UpdateUtcdate, value);}
		}

		/// <summary>Method which is called when the processing of the intialization of the instance has been completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}
		#region Included code
		#region Fields validation
		/// <summary>raised when the entity is valid/not valid on field level</summary>
		public event EventHandler ValidationChanged;
	    private bool _isValid;

		/// <summary>gets or sets whether the entity is valid as set by the field validation methods</summary>
		public bool IsValidEntity
		{
            // Starts as false until ValidateThis or a caller sets it, so a new instance reports
            // invalid before its first validation.
            get { return _isValid; }
            set
            {
                // Returns early when the value is unchanged, so ValidationChanged is raised only
                // on a real change, not on every save.
                if (_isValid == value) return;
                _isValid = value;
                // The event is read twice, so a handler removed by another thread between the
                // check and the call could cause a null call.
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
		}

        /// <summary>Does a deep validation check</summary>
        /// <returns>flag which signals if it's ok to commit</returns>
		public bool ValidateThis()
		{
            // Every rule runs, even after one fails, so all field errors are collected in one
            // pass. A rule returning null or an empty string counts as a pass. The
            // _validationRules dictionary is empty unless rules are added elsewhere, and then
            // validity depends only on errors already recorded.
            foreach (var rule in _validationRules)
            {
                var res = rule.Value();
                if (!string.IsNullOrEmpty(res))
                {
                    // Errors are only added here and never cleared, so an error set earlier, for
                    // example through SetRelatedEntityFieldError, keeps the entity invalid after
                    // the field is corrected.
                    this.SetEntityFieldError(rule.Key, res, false);
                    // Raises a property change for the failed field so bound views re-read its
                    // error text.
                    OnPropertyChanged(rule.Key);
                }
            }
		    // Validity is judged from the stored per-field errors, not from this pass alone. A
		    // null or empty error map counts as valid.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}
		#endregion
		#region Audit fields
		/// <summary>
		/// Fills audit fields by name suffix, so any field whose name ends in "CreatedBy",
		/// "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped; for this entity that means
		/// AsiUpdatedBy and AsiUpdatedOn on every save. Created* fields are written only while
		/// IsNew, so an update never overwrites them. Times come from DateTime.Now, which is local
		/// time, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
		    // Resolved through the service locator on every call, so a container must be
		    // configured before any save or this line throws. GetCurrentUser() is called again for
		    // each matching field, so it should keep returning the same user within one save.
		    var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		    // Loops over all field names instead of fixed properties, so the same code works on
		    // any entity that has fields with these suffixes.
		    foreach (string fieldName in Fields.GetFieldNames())
		    {
                // dynamic insert audit fields based on entity's fields names
                if (IsNew)
                {
                    //insert CreatedBy column
                    //<null> is not acceptable since it'll throw error 'Object reference not set to an instance of an object'
                    if (fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    // insert CreateOn column
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
                // insert UpdateBy column
                // <null> is not acceptable since it'll throw error 'Object reference not set to an instance of an object'
                if (fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
                    Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                // insert UpdateOn column
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
		    }
		}
		/// <summary> raised when ByPassAutoAuditing is set to true / audit fields will not be updated and use given values</summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
        #region EntitySaveActions
        /// <summary>
        /// Is raised when prior to processing the entity save (after having called PrepareForSave())
        /// Updates the audit fields with the current user and local date/time value, validates the entity
        /// and generates a string primary key for new entities when none is set.
        /// </summary>
        protected override void OnBeforeEntitySave()
	    {
            // Base processing runs first, so audit values and the generated key are applied after
            // anything the base does before the save.
            base.OnBeforeEntitySave();
            #region Audit Fields
            // Set or update AuditFields only if not being explicitly set to True
            if (!ByPassAutoAuditing)
                SetAuditFields();
            #endregion
            #region Validation
            // Validation runs after the audit fields are stamped, so rules that check AsiUpdatedBy
            // or AsiUpdatedOn see the stamped values. A failure throws and stops the save, which
            // means no key is generated for an invalid new entity.
            if (!ValidateThis())
            {
                // Each field error goes on its own line after the fixed message. If
                // DataErrorInfoErrorsPerField is null, the exception carries only the header.
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var pair in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(pair.Value);
                    }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            #endregion
            #region Auto-Generated PK CHAR(n) of "V" prefixed identifier
            // The key is filled only for a new entity that has exactly one string primary key
            // field whose value is still null. A value set earlier, for example through the asiId
            // constructor, is kept. An empty string is not null, so it is also kept and no key is
            // generated.
            if (IsNew)
            {
                // PK can be declared anywhere/any table/class and will always be processed
                if (PrimaryKeyFields.Count == 1)
                    // also applicable for PK CHAR(n) identifier
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        // PK value may be injected by other means before (eg Entity Helper/Controller classes)
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Like the audit service, this is resolved only when a key may be
                            // needed, so saving an entity that already has a key does not need the
                            // generator to be registered.
                            var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            //do the handshake if this entity is really using our EvraTo Standard Identifier
                            if (pkgen.IsEvraToStandardIdentifier(this))
                            {
                                // The key is assigned only if the generator accepts this entity as
                                // using its standard identifier. If it does not, the key stays
                                // null and the save goes ahead with that value.
                                string pkval = pkgen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkval;
                            }
                        }
                    }
            }
            #endregion
        }
        #region Relationships
        /// <summary>To trigger validation actions from relationship integrity</summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Passes false to SetEntityFieldError in the same way ValidateThis does. The error
            // then counts in DataErrorInfoErrorsPerField, so the next save fails validation.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
        #endregion
        #endregion
    }
}
