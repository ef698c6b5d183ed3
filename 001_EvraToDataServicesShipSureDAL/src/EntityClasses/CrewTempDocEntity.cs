namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>
	/// Entity class which represents the entity 'CrewTempDoc'.
	/// </summary>
	[Serializable]
	public class CrewTempDocEntity : CommonEntityBase
	{
		private CountryEntity _country;
		private CRWOBAttributeLookupEntity _cRWOBAttributeLookup;
		private VesselEntity _vessel;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		public System.Guid UniqueIdentifier { get; set; }

		#region Static Constructor

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewTempDocEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewTempDocRelations Relations { get { return new CrewTempDocRelations(); } }
		#region Custom Code
		#region CustomProperty/CustomFields dictionaries

		/// <summary>Dictionary with custom properties which contain extra info about this entity type, which is runtime filled</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary>Dictionary with per field a dictionary with custom field properties, which are runtime filled</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		#endregion

        #region Validation infrastructure

        #region Validation State

        /// <summary>
        /// This event is raised when an entity validation completes, reporting the IsValid value to listeners.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets the IsValid state of the entity.
        /// </summary>
        public bool IsValidEntity
        {
            get { return this._isValid; }
            set
            {
                // The event fires only when the value actually changes. Repeated validations that
                // give the same result do not notify listeners again.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates this instance using the validation rules.
        /// </summary>
        /// <returns>True if the instance is valid.False if the instance is invalid</returns>
        public bool ValidateThis()
        {
            // Every rule runs, even after one has failed, so all field errors are collected in one
            // pass. A rule that returns null or an empty string counts as passed and leaves any
            // existing error on that field as it is.
            foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
            {
                string validationResult = validationRule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    // Errors are recorded per field name, and a rule key that matches no property
                    // still adds an entry. OnPropertyChanged then lets bound views refresh the
                    // error display for that key.
                    SetEntityFieldError(validationRule.Key, validationResult, false);
                    OnPropertyChanged(validationRule.Key);

                }
            }
            // Validity is read from the whole error collection, not only from the rules run here.
            // Errors set elsewhere, for example through SetRelatedEntityFieldError, also make the
            // entity invalid until they are cleared.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        #endregion Validation State

        #region Validation Logic

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #endregion Validation Logic

        #endregion Validation infrastructure

        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator each time this runs, so
            // a locator must be configured before any save that does not bypass auditing.
            IContextUserService userLocator = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix, not by field index. Any field whose name ends
            // in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity those
            // are CdtCreatedBy, CdtCreatedOn, CdtUpdatedBy and CdtUpdatedOn.
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so later saves keep the
                // original creator and creation time.
                if (this.IsNew && fieldName.EndsWith("CreatedBy"))
                {
                    // When the current user has no id, the field keeps its existing value instead
                    // of being cleared.
                    if (userLocator.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = userLocator.GetCurrentUser().UserId;
                }

                if (this.IsNew && fieldName.EndsWith("CreatedOn"))
                {
                    // The local server time is used, not UTC, for both created and updated stamps.
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // Updated fields are stamped on every save, including the first, so on insert the
                // created and updated values match the same user and nearly the same time.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userLocator.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = userLocator.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary> When true, the audit fields are not set automatically before the entity is saved.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps any audit values the caller set, such as during
            // data imports. Validation and key generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are stamped, so rules that check CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn see the values that will be saved. Moving it
            // before SetAuditFields would make such rules check stale or empty audit values.
            if (!ValidateThis())
            {
                var validationErrorString = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> errMessage in this.DataErrorInfoErrorsPerField)
                    {
                        validationErrorString.Append(Environment.NewLine);
                        validationErrorString.Append(errMessage.Value);
                    }
                }

                // Throwing here stops the save, and the primary key below is never generated for
                // an invalid new entity. The message puts one line per field error after the fixed
                // prefix. For example, two failing fields give the prefix followed by two lines,
                // each on its own line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrorString.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string whose value is still null. An empty string counts as set, so it is saved as
            // it is. Composite keys, non-string keys and keys the caller filled in are never
            // replaced.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme. When it does not, the key stays null and the save
                            // goes ahead with whatever the database does with a null key.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string id = pkGenerator.GeneratePrimaryKey(this);

                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an error for a field from outside the validation rules. It counts against
        /// IsValidEntity on the next ValidateThis call, which then blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }


        #endregion

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewTempDocEntity"/> class.
		/// </summary>
		public CrewTempDocEntity() : base("CrewTempDocEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes</remarks>
		public CrewTempDocEntity(IEntityFields2 fields) : base("CrewTempDocEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTempDocEntity</param>
		public CrewTempDocEntity(IValidator validator) : base("CrewTempDocEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cdtId">PK value for CrewTempDoc which data should be fetched into this CrewTempDoc object</param>
		public CrewTempDocEntity(System.String cdtId) : base("CrewTempDocEntity")
		{
			InitClassEmpty(null, null);
			this.CdtId = cdtId;
		}

		/// <summary> CTor</summary>
		/// <param name="cdtId">PK value for CrewTempDoc which data should be fetched into this CrewTempDoc object</param>
		/// <param name="validator">The custom validator object for this CrewTempDocEntity</param>
		public CrewTempDocEntity(System.String cdtId, IValidator validator) : base("CrewTempDocEntity")
		{
			InitClassEmpty(validator, null);
			this.CdtId = cdtId;
		}

		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTempDocEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A field initializer does not run when the deserialization constructor is used, so
			// the rule dictionary is created here. Without it, ValidateThis would throw on a
			// deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();

            #region Class Property Declarations
			// With fast serialization the related entities are not written by GetObjectData, so
			// there is nothing to read here. The two methods must use the same condition and the
			// same keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					// Each restored related entity is hooked to AfterSave again, because event
					// subscriptions are not serialized.
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)info.GetValue("_cRWOBAttributeLookup", typeof(CRWOBAttributeLookupEntity));
				if(_cRWOBAttributeLookup!=null)
				{
					_cRWOBAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs only after all four related entities are restored, so the base class
				// sees the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
            #endregion
		}

		#endregion


		#region Custom Methods

		/// <summary>
		/// Performs the desync setup when an FK field has been changed. The entity referenced through the FK field is dereferenced and its sync info is removed.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the matching related entity object is
			// dropped. This keeps the object reference and the key value from disagreeing. It
			// passes signalRelatedEntity true and resetFKFields false, so the new key value the
			// caller set is kept.
			switch((CrewTempDocFieldIndex)fieldIndex)
			{
				case CrewTempDocFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case CrewTempDocFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case CrewTempDocFieldIndex.OblIdDocumentType:
					DesetupSyncCRWOBAttributeLookup(true, false);
					break;
				case CrewTempDocFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Method which allows for setting the value of the property with the propertyname specified in the parameter to the value of the entity specified in the parameter.</summary>
		/// <param name="propertyName">Name of the member property to set.</param>
		/// <param name="entity">The entity object to set as the property value.</param>
		/// <remarks>This method is called from within SetRelatedEntity() after the propertyname to set is determined.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CRWOBAttributeLookup":
					this.CRWOBAttributeLookup = (CRWOBAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with other entities based on the fieldname specified</summary>
		/// <param name="fieldName">Name of the field on which to check the relationship with other entities</param>
		/// <returns>A RelationCollection instance with the relations the current types has with other types.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewTempDocEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with other entities based on the fieldname specified</summary>
		/// <param name="fieldName">Name of the field on which to check the relationship with other entities</param>
		/// <returns>A RelationCollection instance with the relations the current types has with other types.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				case "CRWOBAttributeLookup":
					toReturn.Add(Relations.CRWOBAttributeLookupEntityUsingOblIdDocumentType);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it checks if ALL relations defined in this entity are one way. If a relationname is specified which isn't found, false is returned.</summary>
		/// <param name="propertyName">Name of the related entity property to check for one way (or if null, checks for all defined relations), can't be empty when specified. When a property name is specified, the name must be that of a member belonging to this entity directly, not a member of a subtype in a hierarchy.</param>
		/// <returns>True, if the relation on this entity is a one way relation. If a propertyname is specified, it will return true when the relation is a one way relation for the relation specified. When propertyname is null, it returns true if all relations are one-way, false if not.<br/><br/>Will return false if the relation isn't found or isn't a one way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
			}
			// No property has a one-way relation here, so the answer comes from the base class
			// alone.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto a property in this Entity which points to the entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CRWOBAttributeLookup":
					SetupSyncCRWOBAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property mapped by the field name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Fieldname mapped by property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					// Unsetting passes signalRelatedEntity false, because the related side started
					// the change. It passes resetFKFields true, so the foreign key field is
					// cleared.
					DesetupSyncCountry(false, true);
					break;
				case "CRWOBAttributeLookup":
					DesetupSyncCRWOBAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a relation with and which should be considered to be 'Dependent' related entities. (so dependents of this entity). Only needed for recursive saves or for deletes.</summary>
		/// <returns>IList of all dependent entities which are related to this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no dependent entities, so deletes and recursive saves have nothing
			// to process after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity has a relation with and which should be considered to be 'Independent' related entities. (so independents of this entity). Only needed for recursive saves or for deletes.</summary>
		/// <returns>IList of all independent entities which are related to this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The four referenced entities are returned as ones this entity depends on, so a
			// recursive save writes them first and their keys exist before this row is inserted.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_cRWOBAttributeLookup!=null)
			{
				toReturn.Add(_cRWOBAttributeLookup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections required to be refetched/persisted by this entity via this (one-to-many) relations or m:n </summary>
		/// <returns>IList with references to the entity collections which should be refetched/persisted after this entity has been refetched or persisted</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Adds the related entities of this entity to the serialization info, unless the entity is marked for deletion.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			#region Custom Serialization code
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are left out of the stream when the entity is marked for
				// deletion, so a deleted entity is not rebuilt with references to its parents.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_cRWOBAttributeLookup", (!this.MarkedForDeletion?_cRWOBAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			#endregion
			
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity type.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTempDocRelations().GetAllRelations();
		}

		/// <summary> Gets a predicate bucket with a FieldComparePredicate which contains related entity information for the relation specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against the current key value. When CntId is null, the
			// comparison is built with a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary> Gets a predicate bucket with a FieldComparePredicate which contains related entity information for the relation specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdDocumentType));
			return bucket;
		}

		/// <summary> Gets a predicate bucket with a FieldComparePredicate which contains related entity information for the relation specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Gets a predicate bucket with a FieldComparePredicate which contains related entity information for the relation specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new entity objects for the converters in this class</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTempDocEntityFactory));
		}

		/// <summary> Adds the member entity collections of this entity to the queue passed in</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the queue passed in, the first n message(s) and processes them, for all message(s) targeted at this collectionOnAdapter or its subtypes.
		/// Effectively, this method is called when a message for a collection is pulled from the queue. This method will look at all messages at the head of the queue 
		/// and will peek these messages. If a message is targeted at this collection or sub-types, it will be dequeued and processed. This proces will continue until 
		/// a message is not targeted at this collection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Check if this collection or its subcollections have populated Member Entity Collections (1:n relations), prefetched through prefetch path</summary>
		/// <returns>true if a collection has been set with data or is empty, false if none of the collections have been prefetched with data or has been set empty.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return	false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue containing for every n-collection its required boolean, per prefetch path element, per entity collection object</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related entities of this entity, keyed by the name of the property mapping them.</summary>
		/// <returns>Dictionary which maps the property name to the related entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CRWOBAttributeLookup", _cRWOBAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return toReturn;
		}

		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			#region Init Dependency Injection

            this.PerformDependencyInjection();

            #endregion Init Dependency Injection

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes custom property hashtables
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field has an empty dictionary, so lookups by field name find an entry. Adding
			// a field to the entity needs a matching entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtDocNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtIsPrimaryDocument", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtIssuedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdDocumentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		#endregion

		#region Custom Event Subscriptions

		/// <summary> Desets the sync setup for this entity by resetting all settings made in SetupSyncCountry(). Effectively disables the effects of SetupSyncCountry</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the unset related entity method on the related entity specified in the parameter</param>
		/// <param name="resetFKFields">it will set the FK fields pointing to the old related entity to null, does do nothing if signalRelatedEntity is false</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewTempDocRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CrewTempDocs", resetFKFields, new int[] { (int)CrewTempDocFieldIndex.CntId } );
			// The field is cleared after the base call, which needs the old reference to
			// unsubscribe and signal it.
			_country = null;
		}

		/// <summary> Sets the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old reference is released,
			// and its key field is reset, before the new one is wired up. Reversing this order
			// would leave the old entity subscribed.
			if(_country!=relatedEntity)
			{		
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewTempDocRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of a related entity and forwards these events to the methods setup to act on those changes, if any.</summary>
			/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desets the sync setup for this entity by resetting all settings made in SetupSyncCRWOBAttributeLookup(). Effectively disables the effects of SetupSyncCRWOBAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the unset related entity method on the related entity specified in the parameter</param>
		/// <param name="resetFKFields">it will set the FK fields pointing to the old related entity to null, does do nothing if signalRelatedEntity is false</param>
		private void DesetupSyncCRWOBAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", StaticCrewTempDocRelations.CRWOBAttributeLookupEntityUsingOblIdDocumentTypeStatic, true, signalRelatedEntity, "CrewTempDocs", resetFKFields, new int[] { (int)CrewTempDocFieldIndex.OblIdDocumentType } );
			_cRWOBAttributeLookup = null;
		}

		/// <summary> Sets the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAttributeLookup(IEntityCore relatedEntity)
		{
			if(_cRWOBAttributeLookup!=relatedEntity)
			{		
				DesetupSyncCRWOBAttributeLookup(true, true);
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", StaticCrewTempDocRelations.CRWOBAttributeLookupEntityUsingOblIdDocumentTypeStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of a related entity and forwards these events to the methods setup to act on those changes, if any.</summary>
			/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnCRWOBAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desets the sync setup for this entity by resetting all settings made in SetupSyncVessel(). Effectively disables the effects of SetupSyncVessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the unset related entity method on the related entity specified in the parameter</param>
		/// <param name="resetFKFields">it will set the FK fields pointing to the old related entity to null, does do nothing if signalRelatedEntity is false</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewTempDocRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewTempDocs", resetFKFields, new int[] { (int)CrewTempDocFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> Sets the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewTempDocRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of a related entity and forwards these events to the methods setup to act on those changes, if any.</summary>
			/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desets the sync setup for this entity by resetting all settings made in SetupSyncCrewPersonalDetailsTemp(). Effectively disables the effects of SetupSyncCrewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the unset related entity method on the related entity specified in the parameter</param>
		/// <param name="resetFKFields">it will set the FK fields pointing to the old related entity to null, does do nothing if signalRelatedEntity is false</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticCrewTempDocRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "CrewTempDocs", resetFKFields, new int[] { (int)CrewTempDocFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}

		/// <summary> Sets the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticCrewTempDocRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of a related entity and forwards these events to the methods setup to act on those changes, if any.</summary>
			/// <param name="sender">Sending object</param>
		/// <param name="e">Event arguments</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this CrewTempDocEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Deserialization hands in its own fields object. Otherwise a fresh set is created, so
			// the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}
		#endregion

		#region IMemberPrefetchPathAPI Constuction

        /// <summary> Retrieves the prefetch path element of this entity which will retrieve a Country instance (if not already fetched) into a prefetchpath</summary>
        public static IPrefetchPathElement2 PrefetchPathCountry
        {
            get
            { 
                return new PrefetchPathElement2(
                           new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), 
                           CrewTempDocEntity.GetRelationsForField("Country")[0],(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTempDocEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary> Retrieves the prefetch path element of this entity which will retrieve a CRWOBAttributeLookup instance (if not already fetched) into a prefetchpath</summary>
        public static IPrefetchPathElement2 PrefetchPathCRWOBAttributeLookup
        {
            get
            { 
                return new PrefetchPathElement2(
                           new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))), 
                           CrewTempDocEntity.GetRelationsForField("CRWOBAttributeLookup")[0],(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTempDocEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CRWOBAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary> Retrieves the prefetch path element of this entity which will retrieve a Vessel instance (if not already fetched) into a prefetchpath</summary>
        public static IPrefetchPathElement2 PrefetchPathVessel
        {
            get
            { 
                return new PrefetchPathElement2(
                           new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), 
                           CrewTempDocEntity.GetRelationsForField("Vessel")[0],(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTempDocEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary> Retrieves the prefetch path element of this entity which will retrieve a CrewPersonalDetailsTemp instance (if not already fetched) into a prefetchpath</summary>
        public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
        {
            get
            { 
                return new PrefetchPathElement2(
                           new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), 
                           CrewTempDocEntity.GetRelationsForField("CrewPersonalDetailsTemp")[0],(int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTempDocEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

		#endregion

		#region Custom Properties
		/// <summary>Returns the dictionary with CustomProperties for the type of this instance inside an entity hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Returns the dictionary with Field CustomProperties for the type of this instance inside an entity hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion

		#region Field Properties

		/// <summary> The CdtCreatedBy property of the Entity CrewTempDoc</summary>
		public virtual System.String CdtCreatedBy
		{
			// Non-nullable fields are read through GetValue with true. Value-typed ones such as
			// CdtCreatedOn and Rowguid come back as a default value rather than failing on a null
			// cast.
			get { return (System.String)GetValue((int)CrewTempDocFieldIndex.CdtCreatedBy, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtCreatedBy, value); }
		}

		/// <summary> The CdtCreatedOn property of the Entity CrewTempDoc</summary>
		public virtual System.DateTime CdtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTempDocFieldIndex.CdtCreatedOn, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtCreatedOn, value); }
		}

		/// <summary> The CdtDeleted property of the Entity CrewTempDoc</summary>
		public virtual Nullable<System.Boolean> CdtDeleted
		{
			// Nullable fields use GetValue with false, so a database null comes back as null.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewTempDocFieldIndex.CdtDeleted, false); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtDeleted, value); }
		}

		/// <summary> The CdtDocNumber property of the Entity CrewTempDoc</summary>
		public virtual System.String CdtDocNumber
		{
			get { return (System.String)GetValue((int)CrewTempDocFieldIndex.CdtDocNumber, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtDocNumber, value); }
		}

		/// <summary> The CdtExpiryDate property of the Entity CrewTempDoc</summary>
		public virtual Nullable<System.DateTime> CdtExpiryDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTempDocFieldIndex.CdtExpiryDate, false); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtExpiryDate, value); }
		}

		/// <summary> The CdtId property of the Entity CrewTempDoc</summary>
		public virtual System.String CdtId
		{
			get { return (System.String)GetValue((int)CrewTempDocFieldIndex.CdtId, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtId, value); }
		}

		/// <summary> The CdtIsPrimaryDocument property of the Entity CrewTempDoc</summary>
		public virtual Nullable<System.Boolean> CdtIsPrimaryDocument
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewTempDocFieldIndex.CdtIsPrimaryDocument, false); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtIsPrimaryDocument, value); }
		}

		/// <summary> The CdtIssuedDate property of the Entity CrewTempDoc</summary>
		public virtual Nullable<System.DateTime> CdtIssuedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTempDocFieldIndex.CdtIssuedDate, false); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtIssuedDate, value); }
		}

		/// <summary> The CdtUpdatedBy property of the Entity CrewTempDoc</summary>
		public virtual System.String CdtUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTempDocFieldIndex.CdtUpdatedBy, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtUpdatedBy, value); }
		}

		/// <summary> The CdtUpdatedOn property of the Entity CrewTempDoc</summary>
		public virtual System.DateTime CdtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTempDocFieldIndex.CdtUpdatedOn, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CdtUpdatedOn, value); }
		}

		/// <summary> The CntId property of the Entity CrewTempDoc</summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewTempDocFieldIndex.CntId, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CntId, value); }
		}

		/// <summary> The CrwIdTp property of the Entity CrewTempDoc</summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)CrewTempDocFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The OblIdDocumentType property of the Entity CrewTempDoc</summary>
		public virtual System.String OblIdDocumentType
		{
			get { return (System.String)GetValue((int)CrewTempDocFieldIndex.OblIdDocumentType, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.OblIdDocumentType, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewTempDoc</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTempDocFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity CrewTempDoc</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewTempDocFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewTempDocFieldIndex.VesId, value); }
		}

		#endregion

		#region Related Entity Properties

		/// <summary> Gets / sets related entity of type 'CountryEntity'.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				// While deserializing, the reference is wired directly, without the navigator.
				// This avoids signalling the related side and changing foreign key fields during
				// rebuild.
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step. It sets
					// CntId from the country and adds this entity to its CrewTempDocs collection.
					SetSingleRelatedEntityNavigator(value, "CrewTempDocs", "Country", _country, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CRWOBAttributeLookupEntity'.</summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CRWOBAttributeLookup
		{
			get { return _cRWOBAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCRWOBAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTempDocs", "CRWOBAttributeLookup", _cRWOBAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity'.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTempDocs", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity'.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTempDocs", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
				}
			}
		}

		#endregion

		#region Entity Type Information

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTempDocEntity; }
		}

		#endregion

		#region Entity Alias Constants

		/// <summary>
		/// Names of the related entity members of this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name CRWOBAttributeLookup</summary>
			public static readonly string CRWOBAttributeLookup = "CRWOBAttributeLookup";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
		}

		#endregion

		#region Custom Code

        #region OnInitialized
        /// <summary>
        /// Called when the object has been initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
        #endregion
		#endregion

	}

}
