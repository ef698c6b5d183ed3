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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmConditionBasedJob'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PpmConditionBasedJobEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

                         private bool _isValid;
                 /// <summary>
                 /// Empty by default. Rules are keyed by field name and return an error message, or
                 /// null or empty when the field is valid.
                 /// </summary>
                 private readonly Dictionary<string, Func<string>> _validationRules =
                     new Dictionary<string, Func<string>>();





		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PpmConditionBasedJobEntity()
		{
			// Runs once per type, so both dictionaries are shared by all instances and must not be
			// changed per entity.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PpmConditionBasedJobEntity():base("PpmConditionBasedJobEntity")
		{
			// Starts as a new entity with fresh fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmConditionBasedJobEntity(IEntityFields2 fields):base("PpmConditionBasedJobEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmConditionBasedJobEntity</param>
		public PpmConditionBasedJobEntity(IValidator validator):base("PpmConditionBasedJobEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="pcbId">PK value for PpmConditionBasedJob which data should be fetched into this PpmConditionBasedJob object</param>
		public PpmConditionBasedJobEntity(System.String pcbId):base("PpmConditionBasedJobEntity")
		{
			// The key is assigned after initialization so it lands in the freshly created fields.
			InitClassEmpty(null, null);
			this.PcbId = pcbId;
		}

		/// <param name="validator">The validator object for this PpmConditionBasedJobEntity</param>
		/// <remarks>For framework usage.</remarks>
		/// <param name="pcbId">PK value for PpmConditionBasedJob which data should be fetched into this PpmConditionBasedJob object</param>
		public PpmConditionBasedJobEntity(System.String pcbId, IValidator validator):base("PpmConditionBasedJobEntity")
		{
			InitClassEmpty(validator, null);
			this.PcbId = pcbId;
		}
		
		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmConditionBasedJobEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the framework restores the fields itself, so fixup is needed
			// only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity has no related-entity properties, so every name goes to the extension
			// hook.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a field with the type specified.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>Relations for this field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for a field with the type specified.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>Relations for this field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Always empty, since the entity defines no relations.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether there are any one-way relations conflicting with the other field names given</summary>
		/// <param name="propertyName">The entity property name to skip while checking.</param>
		/// <returns>true if a conflicting one-way relation was found, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsWithSameFKField = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelationsWithSameFKField = 0;
					break;
			}
			// With no relations, only the base check can report a conflict.
			return (numberOfOneWayRelationsWithSameFKField > 1) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of which the entity is related to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection if the collection was already fetched or if we're attempting a Unset during deserialization of this entity. <br/><br/> 
		/// The removal of entites from collections is done without kicking off events. Only the entity which properties are set to null / removed from the collection is kept in sync.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field of which the entity is releated to.</param>
		/// <param name="signalRelatedEntityManyToOne">Turn on or off processing of related entity's ManyToOne relations (if any).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity objects which this entity depends on (so these entities should be saved before this entity). This are entities which are referenced by foreign keys in this entity.</summary>
		/// <returns>List with entity objects this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a List of all entity objects which depend on this entity (so these entities should be saved after this entity). This are entities which are referencing this entity by a foreign key which is in the referenced entity.</summary>
		/// <returns>List with entity objects depending on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// There is no extra member state to write, so both serialization modes defer to the
			// base class.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all related data objects, hence all referenced entities and all related entities.</summary>
		/// <returns>A hashtable with all the properties set to related entities/collections.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Gets all relations of this entitytype in a list.</summary>
		/// <returns>List with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmConditionBasedJobRelations().GetAllRelations();
		}

		/// <summary>Gets the factory to use which is in charge with constructing entity factories for this entity type</summary>
		/// <returns>Entity factory to use for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmConditionBasedJobEntityFactory));
		}

		/// <summary>Adds the member entity collections queues to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queues from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member variable Entity Collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the Member Entity Collections Queues needed by this entity in save actions.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}


		/// <summary>Sets up all the hashtables for the custom entity and fields custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
	
			// Each field name gets its own empty dictionary. Adding a name twice would throw in
			// the static constructor and make the type unusable.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcbDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcbEstimatedManHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this PpmConditionBasedJobEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields and Validator must be in place before InitClassMembers and OnInitialized run,
			// because their hooks may read them.
			OnInitializing();

			// Fields
			this.Fields = fields ?? CreateFields();

			// Validator
			this.Validator = validator;

			// Runs dependency injection before the completion hook.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Gets the relations object, which contains all relations of this type of entity to other entity types, so it contains all 'relationships' this entity type has.</summary>
		/// <remarks>Only useful for entity fetch queries, when using other entity types in the query as well.</remarks>
		public static RelationClasses.PpmConditionBasedJobRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new RelationClasses.PpmConditionBasedJobRelations();}
		}




		/// <summary>Gets the custom properties hashtable which was set for the entity with name 'name'. Only useful for designer generated custom persistence layers. </summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }




		/// <summary>Gets the custom properties hashtable for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PpmConditionBasedJobEntity.CustomProperties;} }


		/// <summary>Gets the fields custom properties hashtable which was set for the field with the name 'name'. Only useful for designer generated custom persistence layers.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }


		/// <summary>Gets the custom properties hashtable for the fields for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmConditionBasedJobEntity.FieldsCustomProperties;} }


		/// <summary> Indicates whether the record has been deleted </summary>
		public virtual System.Boolean PcbDeleted
		{
			// The second argument returns the type default when the stored value is null, so
			// PcbDeleted reads false rather than throwing on a null cast.
			get { return (System.Boolean)GetValue((int)PpmConditionBasedJobFieldIndex.PcbDeleted, true); }
			set	{ SetValue((int)PpmConditionBasedJobFieldIndex.PcbDeleted, value); }
		}
		/// <summary> Estimated time taken during execution of job </summary>
		public virtual System.Nullable<System.Int32> PcbEstimatedManHours
		{
			// Passes false, so a database null comes back as null instead of being replaced by
			// zero.
			get { return (System.Nullable<System.Int32>)GetValue((int)PpmConditionBasedJobFieldIndex.PcbEstimatedManHours, false); }
			set	{ SetValue((int)PpmConditionBasedJobFieldIndex.PcbEstimatedManHours, value); }
		}
		/// <summary> Primary key of the condition based job </summary>
		public virtual System.String PcbId
		{
			get { return (System.String)GetValue((int)PpmConditionBasedJobFieldIndex.PcbId, true); }
			set	{ SetValue((int)PpmConditionBasedJobFieldIndex.PcbId, value); }
		}
		/// <summary> User who last Updated this record </summary>
		public virtual System.String PcbUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmConditionBasedJobFieldIndex.PcbUpdatedBy, true); }
			set	{ SetValue((int)PpmConditionBasedJobFieldIndex.PcbUpdatedBy, value); }
		}
		/// <summary> Date Record has been Updated </summary>
		public virtual System.DateTime PcbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmConditionBasedJobFieldIndex.PcbUpdatedOn, true); }
			set	{ SetValue((int)PpmConditionBasedJobFieldIndex.PcbUpdatedOn, value); }
		}
		/// <summary> Foreign key field corresponding to the Planned Job (corresponds to the Planned Job's ID)on the local ship </summary>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)PpmConditionBasedJobFieldIndex.PjbId, true); }
			set	{ SetValue((int)PpmConditionBasedJobFieldIndex.PjbId, value); }
		}
		/// <summary> The foreign key which associates the condition for the job with the class of maintenance to which it belongs </summary>
		public virtual System.String PjcId
		{
			get { return (System.String)GetValue((int)PpmConditionBasedJobFieldIndex.PjcId, true); }
			set	{ SetValue((int)PpmConditionBasedJobFieldIndex.PjcId, value); }
		}
		/// <summary> Organization Global ID for the spare part </summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmConditionBasedJobFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmConditionBasedJobFieldIndex.PstId, value); }
		}
		/// <summary> Scalar column used for replication </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmConditionBasedJobFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmConditionBasedJobFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.PpmConditionBasedJobEntity; }
		}

		#region Custom Entity Code

		/// <summary>Gets or sets a value for IsValidEntity</summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // ValidationChanged fires only on a real change from valid to invalid or back, so
		        // calling ValidateThis repeatedly with the same outcome raises no event.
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
		    // Every rule runs, even after one fails, so each failing field gets its own error.
		    // Rules that return null or an empty string add nothing, but they also never clear an
		    // error already recorded for that field.
		    foreach (var vr in _validationRules)
		    {
		        var result = vr.Value.Invoke();
		        if (!string.IsNullOrEmpty(result))
		        {
		            SetEntityFieldError(vr.Key, result, false);
		            // Raise the change for the field so bound views pick up the new error text.
		            OnPropertyChanged(vr.Key);                
		        }
		    }
		    // Valid only when no field errors remain at all, including errors set earlier through
		    // SetRelatedEntityFieldError or by the framework, not just those from the rules above.
		    // An empty rule set therefore still fails if an earlier error was never cleared.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}


	    /// <summary>
	    /// Sets the Audit Columns for the entity Instance
	    /// </summary>
	    private void SetAuditFields()
	    {
	        // Resolved on every save through the service locator, so a container registration for
	        // IContextUserService must exist or this call fails.
	        var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

	        // Audit columns are matched by name suffix across all fields, so any field whose name
	        // ends in "UpdatedBy", "UpdatedOn", "CreatedBy" or "CreatedOn" is overwritten. On this
	        // entity only PcbUpdatedBy and PcbUpdatedOn match.
	        foreach (var fieldName in Fields.GetFieldNames())
	        {
	            // Created-stamps are written only for new records. Update-stamps are written on
	            // every save, new or existing.
	            if (IsNew)
	            {
	                if (fieldName.EndsWith("CreatedBy"))
	                {
	                    // A null user id leaves the existing value in place rather than blanking
	                    // it.
	                    if (null != currentUserService.GetCurrentUser().UserId)
	                    {
	                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
	                    }
	                }

	                if (fieldName.EndsWith("CreatedOn"))
	                {
	                    // DateTime.Now is local server time, not UTC.
	                    Fields[fieldName].CurrentValue = DateTime.Now;
	                }
	            }

	            if (fieldName.EndsWith("UpdatedBy"))
	            {
	                if (null != currentUserService.GetCurrentUser().UserId)
	                {
	                    Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
	                }

	            }

	            if (fieldName.EndsWith("UpdatedOn"))
	            {
	                Fields[fieldName].CurrentValue = DateTime.Now;
	            }
	        }
	    }

	    /// <summary>
	    /// Gets or sets a value indicating whether we should ignore the Auto Audit Column setting
	    /// </summary>
	    /// <value>
	    /// 	<c>true</c> if by pass automatic auditing; otherwise, <c>false</c>.
	    /// </value>
	    public bool ByPassAutoAuditing { get; set; }

	    /// <summary>
		/// Occurs before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit fields are stamped before validation, so rules see the
			// final UpdatedBy and UpdatedOn values. The key is generated only after validation
			// passes, so an invalid new record throws without using up a generated key.
			base.OnBeforeEntitySave();

			// set audit fields
            if (!ByPassAutoAuditing)
            {
                // When ByPassAutoAuditing is set, the caller is responsible for the update
                // columns.
                SetAuditFields();
            }

			// Validate
		    var isValid = ValidateThis();
		    if (!isValid)
		    {
                StringBuilder errorMessage = new StringBuilder();
		        if (DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var error in DataErrorInfoErrorsPerField)
		            {
		                errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
		            }
		        }


                // Throwing here aborts the save. The message lists one error per field, each on
                // its own line, for example two failing fields give a header followed by two
                // lines.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errorMessage.ToString(), this);
            }
            // Key generation applies only to new entities with a single string primary key that is
            // still null. A caller-supplied key, even an empty string, is kept as it is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether it uses the standard text
                            // key. When it declines, the key stays null and the save goes ahead
                            // without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Occurs when [validation changed].
        /// </summary>
        public event EventHandler ValidationChanged;

		/// <summary>
        /// Set our own field error
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets outside code, such as a parent entity, record an error against this entity. It
            // counts toward IsValidEntity at the next validation.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);   // Raise NotifyPropertyChanged
        }

		#endregion

		/// <summary>
		/// Occurs after the entity is initialized with new data
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

	}
}
