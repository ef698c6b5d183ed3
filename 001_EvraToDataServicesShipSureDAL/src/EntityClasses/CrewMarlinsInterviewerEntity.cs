using System;
using System.Text;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMarlinsInterviewer'.<br/><br/></summary>
	[Serializable]
	public class CrewMarlinsInterviewerEntity : CommonEntityBase
	{
		private EntityCollection<CrewDocumentMarlinsEntity> _crewDocumentMarlins;
		
		#region Statics
		private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>>_fieldsCustomProperties;

        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

    	/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewDocumentMarlins</summary>
			public static readonly string CrewDocumentMarlins = "CrewDocumentMarlins";
		}
		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewMarlinsInterviewerEntity()
		{
			// This runs once per AppDomain before any instance exists. Every instance shares these
			// dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewMarlinsInterviewerEntity():base("CrewMarlinsInterviewerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor
		/// <param name="fields">Fields object to set as the fields for this entity.</param></summary>
		public CrewMarlinsInterviewerEntity(IEntityFields2 fields):base("CrewMarlinsInterviewerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CrewMarlinsInterviewerEntity</param>
		public CrewMarlinsInterviewerEntity(IValidator validator):base("CrewMarlinsInterviewerEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mriId">PK value for CrewMarlinsInterviewer which data should be fetched into this CrewMarlinsInterviewer object</param>
		public CrewMarlinsInterviewerEntity(System.String mriId):base("CrewMarlinsInterviewerEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation, so InitClassEmpty cannot reset it. This
			// only sets the value and fetches nothing by itself.
			this.MriId = mriId;
		}

		/// <summary> CTor</summary>
		/// <param name="mriId">PK value for CrewMarlinsInterviewer which data should be fetched into this CrewMarlinsInterviewer object</param>
		/// <param name="validator">The custom validator object for this CrewMarlinsInterviewerEntity</param>
		public CrewMarlinsInterviewerEntity(System.String mriId, IValidator validator):base("CrewMarlinsInterviewerEntity")
		{
			InitClassEmpty(validator, null);
            // The key is set after the validator is attached, so validator hooks can observe the
            // key change.
            this.MriId = mriId;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMarlinsInterviewerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization the related collection is not read back, so it stays null
			// until the property getter creates it.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewDocumentMarlins = (EntityCollection<CrewDocumentMarlinsEntity>)info.GetValue("_crewDocumentMarlins", typeof(EntityCollection<CrewDocumentMarlinsEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				// Prefetched documents are appended to the collection. Loading the same document
				// twice would add it twice unless the collection rejects duplicates.
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)entity);
					break;
				default:
					// Unknown property names go to the overridable hook instead of throwing.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations setup for field specified. The relation found is the relation the field represents.</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns>RelationCollection with 0 or 1 relations, the relation the field represents.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations setup for field specified. The relation found is the relation the field represents.</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns>RelationCollection with 0 or 1 relations, the relation the field represents.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					// This name maps to exactly one relation, which the prefetch path below reads
					// at index 0.
					relations.Add(CrewMarlinsInterviewerEntity.Relations.CrewDocumentMarlinsEntityUsingMriId);
					break;
			}
			return relations;
		}

		/// <summary>Determines whether the entity has a one-way relation set with the entity specified in the property name</summary>
		/// <param name="propertyName">Name of the property to check the relation for.</param>
		/// <returns>True if it has a one way relation set with the passed in entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity declares no one-way relations of its own, so the answer comes only from
			// the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to NULL, or empties the collection if the entity set is a collection based property. </summary>
		/// <param name="relatedEntity">Instance of entity which is currently related to this entity via the relation matching the passed in property name, and which has to be unset.</param>
		/// <param name="fieldName">Name of the property that represents the relation.</param>
		/// <remarks>Doesn't persist the releated entity or this entity.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to NULL, or removes the entity from the collection if the property is a collection based property.</summary>
		/// <param name="relatedEntity">Instance of entity which is currently related to this entity via the relation matching the passed in field, and which has to be unset.</param>
		/// <param name="fieldName">Name of the property that represents the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">bool indicating whether the remove logic has to signal the many to one side of the relation</param>
		/// <remarks>Doesn't persist the releated entity or this entity.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					// The removal can also signal the document's side of the relation, depending
					// on the flag, so both ends stay consistent.
					base.PerformRelatedEntityRemoval(this.CrewDocumentMarlins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on this entity via non-persistent relations, where this entity is the one-side. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depended upon by this entity  via non-persistent relations, where this entity is the many-side. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}




		/// <summary>Gets a list of all entity collections stored as member variables in this entity</summary>
		/// <remarks>Used by loadController and prefetch path logic.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewDocumentMarlins);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info to add the data to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection of an entity marked for deletion, is
				// written as null. After deserialization such an entity therefore has no related
				// documents loaded.
				info.AddValue("_crewDocumentMarlins", ((_crewDocumentMarlins != null) && (_crewDocumentMarlins.Count > 0) && !this.MarkedForDeletion) ? _crewDocumentMarlins : null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call. Callers that need it repeatedly
			// should keep the result.
			return new CrewMarlinsInterviewerRelations().GetAllRelations();
		}



		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentMarlins()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current MriId. On an entity whose key has not yet
			// been set or generated, the value is null and the filter matches nothing useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentMarlinsFields.MriId, null, ComparisonOperator.Equal, this.MriId));
			return bucket;
		}


		/// <summary> Creates the factory to create the adapter for the adapter backing the LLBLGen Pro runtime framework </summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMarlinsInterviewerEntityFactory));
		}


		/// <summary>Adds entity collections which are members of this entity to a queue. Used by the transactional persistence logic to calculate sorted save actions</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are enqueued first and this one last.
			// GetFromMemberEntityCollectionsQueue must dequeue in exactly this order, or
			// collections end up assigned to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewDocumentMarlins);
		}

		/// <summary>Gets the member entity collections from queue. Used by the transactional persistence logic</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// This mirrors AddToMemberEntityCollectionsQueue: base first, then this entity's
			// single collection.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewDocumentMarlins = (EntityCollection<CrewDocumentMarlinsEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Gets a value indicating whether the entity has one or more non-empty member entity collections.</summary>
		/// <returns>
		///     <see langword="true" /> if this instance has at least one member entity collection which is not-empty; otherwise, <see langword="false" />.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// This is true as soon as the collection has been created, even if it holds no
			// entities.
			toReturn |= (_crewDocumentMarlins != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for transactional persistence purposes. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of booleans where each boolean represents if the collection at the same position in a queue is required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One boolean is consumed per collection. False enqueues null, so the two queues stay
			// aligned position by position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMarlinsEntityFactory))) : null);
		}

		/// <summary> Gets the related data of a particular entity using the reflection optimizer</summary>
		/// <returns> a dictionary with related data, with as key a data type, and as value the related data object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDocumentMarlins", _crewDocumentMarlins);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection happens before the completion hook so that hook can use injected services.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataSource and Designtime property grid.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, so entries added for one field never
			// appear under another.
			_fieldsCustomProperties.Add("MriCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MriFirstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MriId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MriLastName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MriUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MriUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMarlinsInterviewerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh set is created. The fields must exist before the
			// validator and members are initialised, because those steps can read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Returns true if the current entity is mapped onto the object / physical model element in the domain model tagged with 'IsSubType'. When this property returns true, 
		/// the LLBLGenProIsInHierarchyOfType property returns true as well.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
        #region Class Property Declarations

        /// <summary>Raised when the validity of this entity changes</summary>
        public event EventHandler ValidationChanged;
        /// <summary>Returns the relations collection</summary>
        public static CrewMarlinsInterviewerRelations Relations { get { return new CrewMarlinsInterviewerRelations(); } }
        /// <summary>Returns the prefetch path for CrewDocumentMarlins which point to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentMarlins { get {	return new PrefetchPathElement2(new EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMarlinsEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentMarlins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsInterviewerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, 0, null, null, null, null, "CrewDocumentMarlins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}}


        /// <summary>CustomProperties of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


         /// <summary>CustomProperties of this entity</summary>
		public static  Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary>FieldsCustomProperties of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


      	/// <summary>FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The MriCancelled property of the Entity CrewMarlinsInterviewer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsInterviewer.MriCancelled"<br/>Table field type characteristics: bit, 1, 0</remarks>
		public virtual System.Boolean MriCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewMarlinsInterviewerFieldIndex.MriCancelled, true); }
			set	{ SetValue((int)CrewMarlinsInterviewerFieldIndex.MriCancelled, value); }
		}

		/// <summary> The MriFirstName property of the Entity CrewMarlinsInterviewer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsInterviewer.MriFirstName"<br/>Table field type characteristics: nvarchar, 0, 0</remarks>
		public virtual System.String MriFirstName
		{
			get { return (System.String)GetValue((int)CrewMarlinsInterviewerFieldIndex.MriFirstName, true); }
			set	{ SetValue((int)CrewMarlinsInterviewerFieldIndex.MriFirstName, value); }
		}

		/// <summary> The MriId property of the Entity CrewMarlinsInterviewer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsInterviewer.MriId"<br/>Table field type characteristics: nchar, 0, 0</remarks>
		public virtual System.String MriId
		{
			get { return (System.String)GetValue((int)CrewMarlinsInterviewerFieldIndex.MriId, true); }
			set	{ SetValue((int)CrewMarlinsInterviewerFieldIndex.MriId, value); }
		}

		/// <summary> The MriLastName property of the Entity CrewMarlinsInterviewer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsInterviewer.MriLastName"<br/>Table field type characteristics: nvarchar, 0, 0</remarks>
		public virtual System.String MriLastName
		{
			get { return (System.String)GetValue((int)CrewMarlinsInterviewerFieldIndex.MriLastName, true); }
			set	{ SetValue((int)CrewMarlinsInterviewerFieldIndex.MriLastName, value); }
		}

		/// <summary> The MriUpdatedBy property of the Entity CrewMarlinsInterviewer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsInterviewer.MriUpdatedBy"<br/>Table field type characteristics: nvarchar, 0, 0</remarks>
		public virtual System.String MriUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMarlinsInterviewerFieldIndex.MriUpdatedBy, true); }
			set	{ SetValue((int)CrewMarlinsInterviewerFieldIndex.MriUpdatedBy, value); }
		}

		/// <summary> The MriUpdatedOn property of the Entity CrewMarlinsInterviewer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsInterviewer.MriUpdatedOn"<br/>Table field type characteristics: datetime, 0, 0</remarks>
		public virtual System.DateTime MriUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMarlinsInterviewerFieldIndex.MriUpdatedOn, true); }
			set	{ SetValue((int)CrewMarlinsInterviewerFieldIndex.MriUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewMarlinsInterviewer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsInterviewer.rowguid"<br/>Table field type characteristics: uniqueidentifier, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMarlinsInterviewerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMarlinsInterviewerFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentMarlinsEntity' which has to be added to the internal collection of related entities. This forces them to be persisted when this entity is saved.</summary>
		[TypeContainedAttribute(typeof(CrewDocumentMarlinsEntity))]
		public virtual EntityCollection<CrewDocumentMarlinsEntity> CrewDocumentMarlins
		{
			// The collection is created on first access. Reading this property therefore makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CrewDocumentMarlinsEntity, CrewDocumentMarlinsEntityFactory>("CrewMarlinsInterviewer", true, false, ref _crewDocumentMarlins); }
		}


		/// <summary>Returns the hierarchy type to which the current instance is mapped.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

        /// <summary>Returns the type of this entity as an int.</summary>
        [Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue  { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsInterviewerEntity; } }
		#endregion

        #region Custom Entity code

        /// <summary>
        /// On Initialising
        /// </summary>
        protected override void OnInitialized()
        {

            // No extra initialisation is added here. Behaviour is the base class's.
            base.OnInitialized();

        }
        
        ///<summary>
        /// Backing store for IsValidEntity
        ///</summary>
        private bool _isValid;
        /// <summary>
        /// Represetns whether the entity is valid or not
        /// </summary>
        public bool IsValidEntity
        {
            set
            {
                // The event fires only when the flag actually changes. Setting the same value
                // twice raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
            get
            {
                return _isValid;
            }
        }

        /// <summary>
	    /// Method to validate properties against their corresponding methods.
        /// Method sets entity into an in-valid mode prior to fetching and running validation checks.
	    /// </summary>
	    /// <returns> true if entity has no validation errors</returns>
        public bool ValidateThis()
        {
            // A rule passes by returning null or an empty string. Any other text becomes the error
            // for the field named by the key, and a property change is raised so bound views
            // refresh.
            foreach (var validationRule in _validationRules)
            {
                var value = validationRule.Value();
                if (!string.IsNullOrEmpty(value))
                {
                    SetEntityFieldError(validationRule.Key, value, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // Validity reflects every recorded field error, including ones added through
            // SetRelatedEntityFieldError or earlier runs. Passing rules do not remove errors here,
            // so an entity stays invalid until its errors are cleared elsewhere.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }


        /// <summary>
        /// Method to set the non collection references or down casted references from its RelatedEntityErrors
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records an error against a field name without running any rule, and it counts
            // toward ValidateThis's result.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        /// <summary>
        /// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. Here that means MriUpdatedBy and MriUpdatedOn.
        /// Created fields are set only while the entity is new, and Updated fields are set on every
        /// save.
        /// </summary>
        private void SetAuditFields()
        {
            // This resolves the current-user service on each save. A missing registration fails
            // the save even when the entity has no audit fields to fill.
            IContextUserService contextService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place rather than clearing
                        // it.
                        if (contextService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so stamps from machines in
                        // different time zones are not directly comparable.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the audit fields are left untouched on save
        /// </summary>
        public bool ByPassAutoAuditing { set; get; }

        /// <summary>
        /// Override, executes validation and checks IsValidEntity flag set prior to saving
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the audit fields keep whatever values the caller
            // gave them, for example when copying rows with their original stamps.
            if (this.ByPassAutoAuditing != true)
            {
                this.SetAuditFields();
            }

            // Validation runs after the audit stamp, so rules see the final UpdatedBy and
            // UpdatedOn values. If this order is reversed, a rule on those fields would check
            // stale values.
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null) foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                {
                    errors.Append(Environment.NewLine);
                    errors.Append(error.Value);
                }

                // Every message collected for the entity is joined into the exception text, one
                // per line. The entity is passed along so callers can inspect it, and the save
                // stops before any key is generated.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            // A key is generated only for a new entity whose key is a single string field that is
            // still null. A key the caller has already set is never overwritten, and composite or
            // non-string keys are left alone.
            if (this.IsNew)
            {
                if (((IEntity2)this).PrimaryKeyFields.Count == 1)
                    if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(System.String))
                        if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The service locator must have an IPrimaryKeyGenerator registered, or
                            // the save fails here for new entities with an empty string key.
                            IPrimaryKeyGenerator pkHelper = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead with whatever the database supplies.
                            if (pkHelper.IsEvraToStandardIdentifier(this))
                            {
                                var pk = pkHelper.GeneratePrimaryKey(this);
                                ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = pk;
                            }
                            
                        }
            }

        }
    
        #endregion    
	}
}
