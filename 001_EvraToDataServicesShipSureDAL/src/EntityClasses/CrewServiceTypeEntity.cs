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
	/// Entity class which represents the entity 'CrewServiceType'.
	/// </summary>
	[Serializable]
	public class CrewServiceTypeEntity : CommonEntityBase
	{
		private EntityCollection<FNHobBillingInputEntity> _fNHobBillingInputs;
		private EntityCollection<InvSRDetailEntity> _invSRDetails;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewServiceTypeEntity()
		{
			// The static constructor runs before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read through an entity.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public CrewServiceTypeEntity() : base("CrewServiceTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewServiceTypeEntity(IEntityFields2 fields) : base("CrewServiceTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewServiceTypeEntity</param>
		public CrewServiceTypeEntity(IValidator validator) : base("CrewServiceTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fcsId">PK value for CrewServiceType which data should be fetched into this CrewServiceType object</param>
		public CrewServiceTypeEntity(System.String fcsId) : base("CrewServiceTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after InitClassEmpty, because that call replaces Fields and
			// would discard an earlier value.
			this.FcsId = fcsId;
		}

		/// <summary> CTor</summary>
		/// <param name="fcsId">PK value for CrewServiceType which data should be fetched into this CrewServiceType object</param>
		/// <param name="validator">The custom validator object for this CrewServiceTypeEntity</param>
		public CrewServiceTypeEntity(System.String fcsId, IValidator validator) : base("CrewServiceTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.FcsId = fcsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewServiceTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization writes neither collection, so both are read only in the other
			// mode. The key names must stay identical to those written in GetObjectData, or
			// GetValue throws.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNHobBillingInputs = (EntityCollection<FNHobBillingInputEntity>)info.GetValue("_fNHobBillingInputs", typeof(EntityCollection<FNHobBillingInputEntity>));
				_invSRDetails = (EntityCollection<InvSRDetailEntity>)info.GetValue("_invSRDetails", typeof(EntityCollection<InvSRDetailEntity>));

				// Fixup runs only after both collections are restored, so it sees the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is optional, it will look for an appropriate property. If it's not found, the operation is silently ignored.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)entity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)entity);
					break;
				default:
					// Names other than the two collections go to OnSetRelatedEntityProperty rather
					// than being dropped here.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a certain fieldname. If none, it will return an empty relationcollection. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Related RelationCollection for field name specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection collection = new RelationCollection();
			switch(fieldName)
			{
				case "FNHobBillingInputs":
					collection.Add(CrewServiceTypeEntity.Relations.FNHobBillingInputEntityUsingFcsId);
					break;
				case "InvSRDetails":
					collection.Add(CrewServiceTypeEntity.Relations.InvSRDetailEntityUsingFcsId);
					break;
				default:
					break;
			}
			return collection;
		}
		
		/// <summary>Verifies if the specified relation for the field name is a one way relation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No relation of this entity is one way, so the answer comes entirely from the base
			// class.
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property of the field name specified, which has the type of this entity, to the parameter relatedEntity. If the fieldName is not specified, the method will try to resolve which field to set. </summary>
		/// <param name="relatedEntity">Entity to set as the property, which has this entity's type</param>
		/// <param name="fieldName">Name of the field to set the related entity of. If not specified, this method will attempt to detect the field to use.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)relatedEntity);
					break;
				case "InvSRDetails":
					this.InvSRDetails.Add((InvSRDetailEntity)relatedEntity);
					break;
				// Unknown field names are ignored without any error.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNHobBillingInputs":
					this.PerformRelatedEntityRemoval(this.FNHobBillingInputs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvSRDetails":
					this.PerformRelatedEntityRemoval(this.InvSRDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has depending related entities</summary>
		/// <returns>true if this entity has depending related entities, false otherwise</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Both relations are one-to-many with this entity on the one side. Nothing has to be
			// saved before this entity, so the list is empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Determines whether this entity has dependent related entities</summary>
		/// <returns>true if this entity has dependent related entities, false otherwise</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines whether this entity has member entitycollections with depending relations</summary>
		/// <returns>true if member entity collections have depending entities, false otherwise</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Both collections are returned through their properties, which creates them if they
			// are still null.
			toReturn.Add(this.FNHobBillingInputs);
			toReturn.Add(this.InvSRDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This condition must stay in step with the deserialization constructor, which reads
			// these two values only under the same test.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written as null when it is empty or the entity is marked for
				// deletion. After deserialization the field is then null, and the
				// FNHobBillingInputs getter creates a fresh empty collection on first access.
				info.AddValue("_fNHobBillingInputs", ((_fNHobBillingInputs != null) && (_fNHobBillingInputs.Count > 0) && !this.MarkedForDeletion) ? _fNHobBillingInputs : null);
				info.AddValue("_invSRDetails", ((_invSRDetails != null) && (_invSRDetails.Count > 0) && !this.MarkedForDeletion) ? _invSRDetails : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has with other entities</summary>
		/// <returns>A list of relations this entity has with other entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewServiceTypeRelations().GetAllRelations();
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FNHobBillingInput' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHobBillingInputs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against the current FcsId. A new entity whose key is not yet
			// generated matches rows with a null FcsId, or none at all.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHobBillingInputFields.FcsId, null, ComparisonOperator.Equal, this.FcsId));
	
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'InvSRDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvSRDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvSRDetailFields.FcsId, null, ComparisonOperator.Equal, this.FcsId));
	
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new entity objects for this entity. Used in entity collections.</summary>
		/// <returns>the IEntityFactory2 requested</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceTypeEntityFactory));
		}

		/// <summary> Adds the member collections which have been queued for fetching through the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue with collections which have to be fetched</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order here must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The base entries go first, then
			// FNHobBillingInputs, then InvSRDetails. Any mismatch makes the casts in the dequeue
			// fail or assign the wrong collection.
			collectionsQueue.Enqueue(_fNHobBillingInputs);
			collectionsQueue.Enqueue(_invSRDetails);
		}

		/// <summary> Gets the member collections which belongs to this entity which have been prefetched in a queue. Is only called if this entity actually
        /// has prefetched the member collections</summary>
		/// <param name="collectionsQueue">Queue with collections which have been prefetched</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same order the collections were enqueued, after the base has
			// taken its own entries. Swapping these two lines throws InvalidCastException.
			_fNHobBillingInputs = (EntityCollection<FNHobBillingInputEntity>)collectionsQueue.Dequeue();
			_invSRDetails = (EntityCollection<InvSRDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether the entity has populated any of the member collections with related entity objects.</summary>
		/// <returns>true if any of the member collections is populated with related entity objects, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it holds no entities.
			// Merely reading the FNHobBillingInputs property makes this true.
			toReturn |= (_fNHobBillingInputs != null);
			toReturn |= (_invSRDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Queued the member collections which are empty but required to be put into the queue</summary>
		/// <param name="collectionsQueue">Queue with collections which have to be fetched</param>
		/// <param name="requiredQueue">Queue with booleans, which indicate whether this collection has to be fetched</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection, in the same order as the
			// enqueue methods. A false flag enqueues null so that positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))) : null);
		}

		/// <summary> Gets a dictionary with the related data field names and the related dataobject names.</summary>
		/// <returns>Related dataobjects mapped per name of the field which contains the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FNHobBillingInputs", _fNHobBillingInputs);
			toReturn.Add("InvSRDetails", _invSRDetails);

			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		///<summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty per-field dictionary per entity field. A new field needs its own
			// entry here, or lookups by its name in FieldsCustomProperties fail.
			_fieldsCustomProperties.Add("FcsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsIsHob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewServiceTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument gives a fresh default field set. A supplied set is used as
			// is, not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialized after Fields and Validator are assigned, so injected code
			// and OnInitClassMembersComplete can already see both.
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewServiceTypeRelations Relations
		{
			// Each access builds a new relations object. Callers should hold on to it instead of
			// reading this property in loops.
			get { return new CrewServiceTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHobBillingInput' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNHobBillingInputs
		{
			// Index 0 depends on GetRelationsForField returning exactly one relation for
			// "FNHobBillingInputs". Renaming the case there would make this throw
			// ArgumentOutOfRangeException.
			get	{ return new PrefetchPathElement2( new EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))), (IEntityRelation)GetRelationsForField("FNHobBillingInputs")[0], (int)EntityType.CrewServiceTypeEntity, (int)EntityType.FNHobBillingInputEntity, 0, null, null, null, null, "FNHobBillingInputs", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvSRDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvSRDetails
		{
			// This is the same single-relation dependency, on the "InvSRDetails" case of
			// GetRelationsForField.
			get	{ return new PrefetchPathElement2( new EntityCollection<InvSRDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvSRDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvSRDetails")[0], (int)EntityType.CrewServiceTypeEntity, (int)EntityType.InvSRDetailEntity, 0, null, null, null, null, "InvSRDetails", RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the entity field FcsActive.</summary>
		public virtual System.Boolean FcsActive
		{
			// The true flag makes GetValue return the type's default for a null field, so the cast
			// to a non-nullable type does not fail.
			get { return (System.Boolean)GetValue((int)CrewServiceTypeFieldIndex.FcsActive, true); }
			set	{ SetValue((int)CrewServiceTypeFieldIndex.FcsActive, value); }
		}

		/// <summary>Gets or sets the entity field FcsCreatedBy.</summary>
		public virtual System.String FcsCreatedBy
		{
			get { return (System.String)GetValue((int)CrewServiceTypeFieldIndex.FcsCreatedBy, true); }
			set	{ SetValue((int)CrewServiceTypeFieldIndex.FcsCreatedBy, value); }
		}

		/// <summary>Gets or sets the entity field FcsCreatedOn.</summary>
		public virtual System.DateTime FcsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewServiceTypeFieldIndex.FcsCreatedOn, true); }
			set	{ SetValue((int)CrewServiceTypeFieldIndex.FcsCreatedOn, value); }
		}

		/// <summary>Gets or sets the entity field FcsDescription.</summary>
		public virtual System.String FcsDescription
		{
			get { return (System.String)GetValue((int)CrewServiceTypeFieldIndex.FcsDescription, true); }
			set	{ SetValue((int)CrewServiceTypeFieldIndex.FcsDescription, value); }
		}

		/// <summary>Gets or sets the entity field FcsId.</summary>
		public virtual System.String FcsId
		{
			get { return (System.String)GetValue((int)CrewServiceTypeFieldIndex.FcsId, true); }
			set	{ SetValue((int)CrewServiceTypeFieldIndex.FcsId, value); }
		}

		/// <summary>Gets or sets the entity field FcsIsHob.</summary>
		public virtual System.Nullable<System.Boolean> FcsIsHob
		{
			// FcsIsHob is nullable, so the raw value is returned and null stays null.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewServiceTypeFieldIndex.FcsIsHob, false); }
			set	{ SetValue((int)CrewServiceTypeFieldIndex.FcsIsHob, value); }
		}

		/// <summary>Gets or sets the entity field FcsUpdatedBy.</summary>
		public virtual System.String FcsUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewServiceTypeFieldIndex.FcsUpdatedBy, true); }
			set	{ SetValue((int)CrewServiceTypeFieldIndex.FcsUpdatedBy, value); }
		}

		/// <summary>Gets or sets the entity field FcsUpdatedOn.</summary>
		public virtual System.DateTime FcsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewServiceTypeFieldIndex.FcsUpdatedOn, true); }
			set	{ SetValue((int)CrewServiceTypeFieldIndex.FcsUpdatedOn, value); }
		}

		/// <summary>Gets or sets the entity field Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewServiceTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewServiceTypeFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets the collection of related FNHobBillingInput entities, related over FcsId (1:n).</summary>
		[TypeContainedAttribute(typeof(FNHobBillingInputEntity))]
		public virtual EntityCollection<FNHobBillingInputEntity> FNHobBillingInputs
		{
			// The collection is created on first access and kept in _fNHobBillingInputs. Later
			// calls return the same instance.
			get { return GetOrCreateEntityCollection<FNHobBillingInputEntity, FNHobBillingInputEntityFactory>("CrewServiceType", true, false, ref _fNHobBillingInputs); }
		}

		/// <summary>Gets the collection of related InvSRDetail entities, related over FcsId (1:n).</summary>
		[TypeContainedAttribute(typeof(InvSRDetailEntity))]
		public virtual EntityCollection<InvSRDetailEntity> InvSRDetails
		{
			get { return GetOrCreateEntityCollection<InvSRDetailEntity, InvSRDetailEntityFactory>("CrewServiceType", true, false, ref _invSRDetails); }
		}

		/// <summary>Returns a hierarchical type related to the current InheritanceInfoProvider which indicates the type of hierarchy this instance is a part of.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true/false whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.CrewServiceTypeEntity; }
		}
		#endregion
		#region Custom Code

		///<summary>Called in OnInitialized, after the related data of the entity has been set.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion



		#region [ Validation and auditing code      ]

        public event EventHandler ValidationChanged;
        bool _isValid = false;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change of value. Repeated validations with the
                // same outcome raise nothing.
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

        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public bool ValidateThis()
        {
            // _validationRules is empty unless entries are added to it. With no rules, the result
            // depends only on errors already recorded.
            foreach (var kv in _validationRules)
            {
                string result = kv.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    // The false argument passes through unchanged to SetEntityFieldError.
                    // OnPropertyChanged then lets bound views pick up the new error.
                    SetEntityFieldError(kv.Key, result, false);
                    OnPropertyChanged(kv.Key);
                }
            }
            // Validity is judged on every recorded field error, not only on those from
            // _validationRules. An error set earlier through SetRelatedEntityFieldError also makes
            // this false.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        private void SetAuditFields()
        {
            // This needs a ServiceLocator configured with an IContextUserService, unless
            // ByPassAutoAuditing is set.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix, so here FcsCreatedBy, FcsCreatedOn, FcsUpdatedBy
            // and FcsUpdatedOn are filled. Any field added later with one of these suffixes is
            // overwritten too.
            foreach (var item in Fields.GetFieldNames())
            {
                // The Created fields are written only for a new entity. The Updated fields are
                // written on every save, including the first.
                if (IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field at its current value instead of clearing
                        // it.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (item.EndsWith("CreatedOn"))
                        Fields[item].CurrentValue = DateTime.Now;
                }
                if (item.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (item.EndsWith("UpdatedOn"))
                    Fields[item].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// When this is true, no audit field is touched. Values the caller set on those fields are
        /// saved as they are.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
             
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so the audit values are part of
            // what gets checked. A failure throws and aborts the save before any key is generated.
            if (!ValidateThis()) //do final check before save
            {
                StringBuilder messageToReport = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        messageToReport.Append(Environment.NewLine);
                        messageToReport.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, messageToReport.ToString()), this);
            }

            // A key is generated only when all of these hold: the entity is new, it has a single
            // primary key field, that field is a string, the field is still null, and the
            // generator accepts the entity. A caller-set FcsId, as in the fcsId constructors, is
            // never overwritten.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //Use generator to create Key
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // This needs a ServiceLocator configured with an IPrimaryKeyGenerator.
                            // Otherwise resolving the instance throws during save.
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This records an error against a field and notifies listeners, just as a failing rule in
        /// ValidateThis does. The entity then stays invalid at the next ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNHobBillingInputs</summary>
			public static readonly string FNHobBillingInputs = "FNHobBillingInputs";
			/// <summary>Member name InvSRDetails</summary>
			public static readonly string InvSRDetails = "InvSRDetails";
		}
    }
}
