using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmTaskCategory'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PpmTaskCategoryEntity : CommonEntityBase
				
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PpmTaskCategoryEntity()
		{
			// Runs once per type, before the first instance is created. It fills the static tables
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PpmTaskCategoryEntity"/> class.</summary>
		public PpmTaskCategoryEntity():base("PpmTaskCategoryEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PpmTaskCategoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmTaskCategoryEntity(IEntityFields2 fields):base("PpmTaskCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PpmTaskCategoryEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Validator to use with this entity.</param>
		public PpmTaskCategoryEntity(IValidator validator):base("PpmTaskCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="PpmTaskCategoryEntity"/> class.</summary>
		/// <param name="ptcId">PK value for PpmTaskCategory which data should be fetched into this PpmTaskCategory object.</param>
		public PpmTaskCategoryEntity(System.String ptcId):base("PpmTaskCategoryEntity")
		{
			InitClassEmpty(null, null);
			// The given value is stored as the primary key on an otherwise empty entity. Because
			// the key is then non-null, save-time key generation does not replace it.
			this.PtcId = ptcId;
		}

		/// <summary>Initializes a new instance of the <see cref="PpmTaskCategoryEntity"/> class using a custom validator.</summary>
		/// <param name="ptcId">PK value for PpmTaskCategory which data should be fetched into this PpmTaskCategory object.</param>
		/// <param name="validator">Validator to use with this entity.</param>
		public PpmTaskCategoryEntity(System.String ptcId, IValidator validator):base("PpmTaskCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.PtcId = ptcId;
		}


		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmTaskCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fields are fixed up against the field info provider only when serialization is not
			// in Fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Sets the related entity property to the specified value.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				default:
						break;
			}
			// The hook is called for every property name, even though no case matches here.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		

		/// <summary> Gets the relations for the specified fieldname which represent fetch paths of the field's type. </summary>
		/// <param name="fieldName">Name of the field to get the field type relations for.</param>
		/// <returns>A <see cref="RelationCollection"/> instance with all relations for the field type of the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// A new, empty collection is returned on every call, because no field of this entity
			// has relations.
			return PpmTaskCategoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for the specified fieldname. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>A <see cref="RelationCollection"/> instance with all relations for the passed in fieldname.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection collectionToReturn = new RelationCollection();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldOfType
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
			return collectionToReturn;
		}
		
		/// <summary> Determines whether the entity has a one-way relationship with the specified fieldname.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there is a one-way relation with the specified field, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// No case increments the counter, so this method always defers to the base class.
			if(numberOfOneWayRelations==1)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary> Sets the related entity from which this entity is related to, in the property/field specified. Used when binding this entity to another entity</summary>
		/// <param name="relatedEntity">The related entity which should be set as a property/field on this entity.</param>
		/// <param name="fieldName">Name of the field which should contain the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{

			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity from which this entity is related to, in the property/field specified. Only unsets one-way relations (in which this entity is related to another entity)</summary>
		/// <param name="relatedEntity">The related entity which is currently set as a property/field on this entity and which has to be unset.</param>
		/// <param name="fieldName">Name of the field from which the related entity has to be removed.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c>, it will signal it to the related entity in an m:1 relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{

			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>	Collects all related entities of this entity, which should also processed with this entity, for example for saving/refetching purposes.<br/>
		/// Process: Collect all dependent related entities of this entity object. Dependent means that the entity is required to be saved first before this entity can be saved. 
		/// Additionally, collect all dependent related entities of the member collections as they also will be processed with this entity. As this entity is dependent, all entities of the returned list
		/// will be saved before this entity. This is used for cascaded saves, recursive saves and refetch.
		/// </summary>
		/// <returns>A list with all dependent related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END	
			return toReturn;
		}
		
		/// <summary>	Collects all related entities of this entity, which are depending on this entity, for example foreign key relations. The related entities are not saved
		/// with this entity, however the relations for these related entities are depending on this entity, and they are not able to get cleaned up properly or saved
		/// close to proper interaction if this entity is deleted/saved.
		/// </summary>
		/// <returns>A list with all dependent related entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END	
			return toReturn;
		}
		/// <summary>Gets all related data objects, stored in member variables of this instance</summary>
		/// <returns>A list with all member collections which have data inside.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END	
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmTaskCategoryRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmTaskCategoryEntityFactory));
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
		
		/// <summary> Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if there is at least one member entity collection populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This entity holds no collections of its own, so the result comes only from the base
			// class.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables of this instance</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding summaries</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtableSetup
			_customProperties = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. Keys must match the property names for
			// lookups in FieldsCustomProperties to succeed.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmTaskCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh field set is created. A supplied one is
			// used as it is.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, because dependency
			// injection and the completion hook may read them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns a new instance of the relations of this entity type.</summary>
		public static PpmTaskCategoryRelations Relations
		{
			// Each access returns a new instance. Callers do not share state through it.
			get	{ return new PpmTaskCategoryRelations(); }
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

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The PctId property of the Entity PpmTaskCategory</summary>
		public virtual System.String PctId
		{
			get { return (System.String)GetValue((int)PpmTaskCategoryFieldIndex.PctId, true); }
			set	{ SetValue((int)PpmTaskCategoryFieldIndex.PctId, value); }
		}

		/// <summary>The PstId property of the Entity PpmTaskCategory</summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmTaskCategoryFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmTaskCategoryFieldIndex.PstId, value); }
		}

		/// <summary>The PtcId property of the Entity PpmTaskCategory</summary>
		public virtual System.String PtcId
		{
			get { return (System.String)GetValue((int)PpmTaskCategoryFieldIndex.PtcId, true); }
			set	{ SetValue((int)PpmTaskCategoryFieldIndex.PtcId, value); }
		}

		/// <summary>The PtcUpdatedBy property of the Entity PpmTaskCategory</summary>
		public virtual System.String PtcUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmTaskCategoryFieldIndex.PtcUpdatedBy, true); }
			set	{ SetValue((int)PpmTaskCategoryFieldIndex.PtcUpdatedBy, value); }
		}

		/// <summary>The PtcUpdatedOn property of the Entity PpmTaskCategory</summary>
		public virtual System.DateTime PtcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmTaskCategoryFieldIndex.PtcUpdatedOn, true); }
			set	{ SetValue((int)PpmTaskCategoryFieldIndex.PtcUpdatedOn, value); }
		}

		/// <summary>The PwoId property of the Entity PpmTaskCategory</summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)PpmTaskCategoryFieldIndex.PwoId, true); }
			set	{ SetValue((int)PpmTaskCategoryFieldIndex.PwoId, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmTaskCategory</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmTaskCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmTaskCategoryFieldIndex.Rowguid, value); }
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
			// Ties this class to its EntityType value. The factory and the inheritance settings
			// above depend on this pairing.
			get { return (int)EntityType.PpmTaskCategoryEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		
		#region Included code

		#region DLM Validation

		/// <summary>
		/// Keyed by field name. The key is the field that receives the error and the
		/// property-changed notification.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public event EventHandler ValidationChanged;
		private bool _isValid;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when the value actually changes. Repeated validations
				// with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Returns true only when no field error remains. That covers errors set by these rules and
		/// errors set elsewhere, for example through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				// A rule returns an error message. A null or empty result means the rule passed. A
				// passing rule does not clear an error already recorded for the same key.
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// update IsValidEntity property
			IsValidEntity = DataErrorInfoErrorsPerField == null
							|| DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		#region Inject current user and set as~By


		private void SetAuditFields()
		{
			// The service is resolved from the global ServiceLocator on every save, so a locator
			// must be configured before any save, including in tests.
			var ctxService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fieldNames =this.Fields.GetFieldNames();
			// Fields are matched by name suffix, not by exact name. For this entity only
			// PtcUpdatedBy and PtcUpdatedOn match, because it has no Created fields. Any field
			// added later whose name ends in one of these suffixes will be overwritten on save.
			foreach (string fieldName in fieldNames)
			{
				// Created fields are written only while the entity is new. After the first save
				// they keep their stored values.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// GetCurrentUser is called twice for each matching field. If UserId is
						// null, the field keeps whatever value it already had rather than being
						// cleared.
						if(ctxService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = ctxService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Timestamps use local DateTime.Now, not UTC, so stored values depend on
						// the server's time zone.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including the first one. A new record
				// therefore gets matching Created and Updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ctxService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = ctxService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        #region Custom Methods
        /// <summary>
        /// Set this as true if this save operation should bypass auditing
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// Steps run in a fixed order. Audit fields are stamped first so validation rules see the
        /// final values. Validation comes next, so an invalid entity throws before a key is
        /// generated. Key generation comes last, so an entity that fails validation never takes a
        /// key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // call base method
            base.OnBeforeEntitySave();

            // set audit fields
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // validate
            if (!ValidateThis())
            {
                var errBuilder = new StringBuilder();
                // All recorded field errors are joined, one per line, into the exception message.
                // With no recorded errors, the message ends after the header line.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> kvPair in this.DataErrorInfoErrorsPerField)
                    {
                        errBuilder.Append(Environment.NewLine);
                        errBuilder.Append(kvPair.Value);
                    }
                }

                // Throwing here aborts the save before anything is written. The entity goes with
                // the exception so callers can read its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errBuilder.ToString(), this);
            }

            // ShipSure specific prime generation
            if (this.IsNew)
            {
                // A key is generated only for a new entity with exactly one string primary key
                // that is still null. An empty string is not null, so it is kept as given. A key
                // set through the PtcId constructor is never replaced.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var genSvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity type uses the standard
                            // key. If it does not, the key stays null and the save continues.
                            if (genSvc.IsEvraToStandardIdentifier(this))
                            {
                                var prime = genSvc.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = prime;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Records an error against a field from outside the entity and notifies bindings.
        /// ValidateThis will then report the entity as invalid until that error is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
