using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'Title'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class TitleEntity : CommonEntityBase
	{
		private EntityCollection<CrewPersonalDetailEntity>	_crewPersonalDetails;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetails</summary>
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";

		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static TitleEntity()
		{
			// Runs once per type, before any instance exists, so the custom property dictionaries
			// are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Constructors
		/// <summary> CTor</summary>
		public TitleEntity():base("TitleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TitleEntity(IEntityFields2 fields):base("TitleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TitleEntity</param>
		public TitleEntity(IValidator validator):base("TitleEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ctiId">PK value for Title which data should be fetched into this Title object</param>
		public TitleEntity(System.String ctiId):base("TitleEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because setting it needs the fields created
			// there.
			this.CtiId = ctiId;
		}

		/// <summary> CTor</summary>
		/// <param name="ctiId">PK value for Title which data should be fetched into this Title object</param>
		/// <param name="validator">The custom validator object for this TitleEntity</param>
		public TitleEntity(System.String ctiId, IValidator validator):base("TitleEntity")
		{
			InitClassEmpty(validator, null);
			this.CtiId = ctiId;
		}

		/// <summary>Protected CTor, for (UN)Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TitleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only read back when it was written; see the matching check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EntityCollection<CrewPersonalDetailEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				default:
					// Names other than "CrewPersonalDetails" are passed on to the
					// OnSetRelatedEntityProperty hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations current Entity has with other entity classes.</summary>
		/// <returns>RelationCollection with the relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the relations current Entity has with other entity classes.</summary>
		/// <returns>RelationCollection with the relations</returns>
		/// <remarks>Does not use GetRelations</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "CrewPersonalDetails":
					relations.Add(Relations.CrewPersonalDetailEntityUsingCtiId);
					break;
			}

			return relations;
		}


		/// <summary>Determines whether the related entity of type 'T' should also be checked for one way relations.</summary>
		/// <returns>True if one way relations have to be checked, otherwise the result of the base class.</returns>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations of its own, this entity always leaves the decision
					// to the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		


		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				default:
					// Unknown field names are ignored without error.
					break;
			}
		}
		
		/// <summary>Sets the related entity property to NULL to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the method on the other side of this relation (if there is one)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, were the related entities are contained in a Queryable object.</summary>
		/// <returns>Collection with all Queryables which are available for this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets all related data objects, were the related entities are contained in a Queryable object.</summary>
		/// <returns>Collection with all Queryables which are available for this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets all Entity Collections stored as member variables in this instance.</summary>
		/// <returns>A list of all GetMemberEntityCollections populated in this entity instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewPersonalDetails);
			return toReturn;
		}


		/// <summary> Writes the data stored in this entity into the serialization stream</summary>
		/// <param name="info">Holds the serialized data for the object that's being serialized.</param>
		/// <param name="context">The context information about the source or destination of the serialization stream.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This check must match the one in the deserialization constructor; with Fast
			// optimization neither side touches "_crewPersonalDetails", and a mismatch would make
			// GetValue look for a name that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it exists, holds at least one item and this
				// entity is not marked for deletion; otherwise null is stored, so after
				// deserialization _crewPersonalDetails can be null even if it was empty but
				// created before.
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all relations of this entity. Empty if no relations are available</summary>
		/// <returns>List of IEntityRelation objects which represent the relations for this entity class and its derived entity classes.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TitleRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'T'</summary>
		/// <returns>IRelationPredicateBucket ready to use for fetching a set of related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches crew details whose CtiId equals this entity's current key value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CtiId, null, ComparisonOperator.Equal, this.CtiId));
			return bucket;
		}

		/// <summary>Gets the entity factory so code which is in the base class can still use the proper factory for this entity Type</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TitleEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base collections are queued first and this entity's collection last;
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or collections would be assigned to the wrong members.
			collectionsQueue.Enqueue(this._crewPersonalDetails);
		}
		
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue: base first, then this
			// collection, and the cast assumes that slot holds a CrewPersonalDetailEntity
			// collection or null.
			this._crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A created but empty collection still counts as populated, because only null is
			// checked.
			toReturn |=(this._crewPersonalDetails != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection in the same order as the
			// collections queue; a false flag queues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the lookup hashtables for custom properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();

			// Each field gets its own empty dictionary; reusing one instance would make all fields
			// share the same custom properties.
			_fieldsCustomProperties.Add("CtiAbbrev", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtiDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            PerformDependencyInjection();
            OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TitleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created, so the entity starts as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Class members are set up after Fields and Validator, because the work done there may
			// use both.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Static Relation part
		/// <summary>Gets all relations of this entity, with the relations of entities related to this entity class. May be empty if no relations are available</summary>
		/// <returns>List of all relations for this entity</returns>
		public static RelationClasses.TitleRelations Relations
		{
			// A new TitleRelations object is built on every access.
			get	{ return new RelationClasses.TitleRelations(); }
		}

		/// <summary>Collection with custom (manual) properties</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary>Gets a PrefetchPathElement object, which when used for an entity fetch, will prefetch the entities of type 'CrewPersonalDetailEntity' which are related to this entity.</summary>
		/// <returns>PrefetchPathElement object to use for prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			// Index 0 relies on GetRelationsForField returning exactly the one CtiId relation for
			// "CrewPersonalDetails"; any other name would give an empty collection and fail here.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TitleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		#endregion

		/// <summary>Collection with custom (manual) properties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return TitleEntity.CustomProperties; }
		}

		
		/// <summary>Collection with per fieldname a custom property hashtable</summary>
		// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldsProperties
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return TitleEntity.FieldsCustomProperties; }
        }
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>The CtiAbbrev property of the Entity Title<br/><br/></summary>
		public virtual System.String CtiAbbrev
		{
			get { return (System.String)GetValue((int)TitleFieldIndex.CtiAbbrev, true); }
			set	{ SetValue((int)TitleFieldIndex.CtiAbbrev, value); }
		}

		/// <summary>The CtiDescription property of the Entity Title<br/><br/></summary>
		public virtual System.String CtiDescription
		{
			get { return (System.String)GetValue((int)TitleFieldIndex.CtiDescription, true); }
			set	{ SetValue((int)TitleFieldIndex.CtiDescription, value); }
		}

		/// <summary>The CtiId property of the Entity Title<br/><br/></summary>
		/// <remarks>PK</remarks>
		public virtual System.String CtiId
		{
			get { return (System.String)GetValue((int)TitleFieldIndex.CtiId, true); }
			set	{ SetValue((int)TitleFieldIndex.CtiId, value); }
		}

		/// <summary>The CtiUpdatedBy property of the Entity Title<br/><br/></summary>
		public virtual System.String CtiUpdatedBy
		{
			get { return (System.String)GetValue((int)TitleFieldIndex.CtiUpdatedBy, true); }
			set	{ SetValue((int)TitleFieldIndex.CtiUpdatedBy, value); }
		}

		/// <summary>The CtiUpdatedOn property of the Entity Title<br/><br/></summary>
		public virtual System.DateTime CtiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)TitleFieldIndex.CtiUpdatedOn, true); }
			set	{ SetValue((int)TitleFieldIndex.CtiUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity Title<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)TitleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)TitleFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Title.CrewPersonalDetails - CrewPersonalDetail.CtiId (1:n)'</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true afterwards.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("Title", true, false, ref _crewPersonalDetails); }
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of this entity, as an enumvalue.</summary>
		/// <remarks>Mainly used in Linq Provider.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TitleEntity; }
		}

		/// <summary> Performs the custom actions on initialization completed. </summary>
		protected override void OnInitialized ()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitializeComplete
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        /// <summary>
        /// Holds a list of validation rules per property for the Title entity.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


        /// <summary>
        /// Occurs when validation of the Title entity changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Gets or sets whether the entity is valid; raises ValidationChanged when the value changes.
        /// </summary>
        public bool IsValidEntity
        {
            get { return this._isValid; }
            set
            {
                // ValidationChanged fires only when the value actually changes, not on every
                // assignment.
                if (this._isValid == value) return;

                this._isValid = value;
                if (this.ValidationChanged != null)
                    this.ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Validates all rules for the current instance of the Title entity.
        /// </summary>
        /// <returns>
        /// True or false depending on the validity of the state of the instance.
        /// </returns>
        public bool ValidateThis()
        {
            // Every rule runs, not just the first failing one, so all field errors are reported
            // together.
            foreach (var rule in this._validationRules)
            {
                var message = rule.Value();
                // A null or empty message means the rule passed and nothing is set for that field.
                if (string.IsNullOrEmpty(message)) continue;

                // Do Auto Callback
                this.SetEntityFieldError(rule.Key, message, false);
                // Raising PropertyChanged for the field lets bound views pick up the new error.
                this.OnPropertyChanged(rule.Key);
            }

            // The entity is valid only when no field errors are recorded at all, including errors
            // set through SetRelatedEntityFieldError.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }
        /// <summary>
        /// Sets Audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save, so a
            // registration for IContextUserService must exist before any save.
            IContextUserService userservice = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped; for this entity that matches CtiUpdatedBy and
            // CtiUpdatedOn.
            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created fields are stamped only on new records, so an update never overwrites
                // who created the record or when.
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId the field keeps its earlier value
                        // instead of being set to null.
                        if (userservice.GetCurrentUser().UserId != null)
                            this.Fields[fieldname].CurrentValue = userservice.GetCurrentUser().UserId;
                    }
                    // DateTime.Now gives local server time, not UTC.
                    if (fieldname.EndsWith("CreatedOn")) this.Fields[fieldname].CurrentValue = DateTime.Now;
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (userservice.GetCurrentUser().UserId != null)
                        this.Fields[fieldname].CurrentValue = userservice.GetCurrentUser().UserId;
                }
                // Updated fields are stamped on every save, including the first insert.
                if (fieldname.EndsWith("UpdatedOn")) this.Fields[fieldname].CurrentValue = DateTime.Now;
            }

        }

        /// <summary>
        /// Gets or sets a boolean value that determines if auto Audit System actions should be bypassed.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The extended method which runs prior to the persisting of the Entity.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The order matters: audit fields are stamped before validation so rules see the final
            // values, and validation runs before key generation so an invalid record never
            // receives a generated key.
            base.OnBeforeEntitySave();

            // Auto auditing of entity.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // A failed validation throws, so the save stops here and nothing below runs.
            if (!this.ValidateThis())
            {
                var results = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                    foreach (var defect in this.DataErrorInfoErrorsPerField)
                    {
                        results.Append(Environment.NewLine);
                        results.Append(defect.Value);
                    }

                // The message lists one error per line, each taken from
                // DataErrorInfoErrorsPerField.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + results, this);
            }
            // Primary Key Generation
            if (!IsNew)
                return;

            // Only a single-column string key left null is filled; composite keys, non-string keys
            // and keys the caller already set are left alone.
            if (PrimaryKeyFields.Count == 1)
            {
                if (PrimaryKeyFields[0].DataType == typeof(String))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        IPrimaryKeyGenerator _primarykeygen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier;
                        // if not, the key stays null and the save goes on with it.
                        if (_primarykeygen.IsEvraToStandardIdentifier(this))
                        {
                            String value = _primarykeygen.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets a field specific error and updates.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Unlike a rule failure inside ValidateThis, this sets the error directly, and
            // IsValidEntity changes only on the next ValidateThis call.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}
