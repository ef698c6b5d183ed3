using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosWindForce'.<br/><br/></summary>
	[Serializable]
	public class PosWindForceEntity : CommonEntityBase
	{
		private EntityCollection<CharterEntity> _charters;		private EntityCollection<PosporteventEntity> _posportevents;		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		private bool	_isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();



		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PosWindForceEntity()
		{
			// The static constructor runs once per AppDomain, before the first instance. The
			// custom property tables are shared by every instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public PosWindForceEntity()
			: base("PosWindForceEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosWindForceEntity(IEntityFields2 fields)
			: base("PosWindForceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PosWindForceEntity</param>
		public PosWindForceEntity(IValidator validator)
			: base("PosWindForceEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="pwfId">PK value for PosWindForce which data should be fetched into this PosWindForce object</param>
		public PosWindForceEntity(System.String pwfId) : base("PosWindForceEntity")
		{
			// The key is assigned after initialization. The constructor itself does not load data
			// for it.
			InitClassEmpty(null, null);
			this.PwfId = pwfId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="pwfId">PK value for PosWindForce which data should be fetched into this PosWindForce object</param>
		/// <param name="validator">The custom validator object for this PosWindForceEntity</param>
		public PosWindForceEntity(System.String pwfId, IValidator validator) : base("PosWindForceEntity")
		{
			InitClassEmpty(validator, null);
			this.PwfId = pwfId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosWindForceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These key names must match the ones written in GetObjectData. In Fast
				// optimization mode neither side touches the collections.
				_charters = (EntityCollection<CharterEntity>)info.GetValue("_charters", typeof(EntityCollection<CharterEntity>));
				_posportevents = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents", typeof(EntityCollection<PosporteventEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Charters":
					// The cast throws if an entity of another type is passed under this name.
					this.Charters.Add((CharterEntity)entity);
					break;
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)entity);
					break;
				default:
					// Names not handled here are passed to OnSetRelatedEntityProperty for
					// extension code.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for relation specified by the field. Used by the persistence layer.</summary>
		/// <param name="fieldName">Fieldname to get the relations for. The relation is resolved based on the name of the field.</param>
		/// <returns>IPredicate instance which can be used as a filter/predicate directly in the framework's persistence methods</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PosWindForceEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for relation specified by the field. Used by the persistence layer.</summary>
		/// <param name="fieldName">Fieldname to get the relations for. The relation is resolved based on the name of the field.</param>
		/// <returns>IPredicate instance which can be used as a filter/predicate directly in the framework's persistence methods</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "Charters":
					toReturn.Add(PosWindForceEntity.Relations.CharterEntityUsingChtWindForce);
					break;
				case "Posportevents":
					toReturn.Add(PosWindForceEntity.Relations.PosporteventEntityUsingPwfIdWindForce);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks / asserts if the current field as specified by the propertyName parameter should be serialized</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns> 
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations=0;
					break;
			}

			// No one-way relations are declared, so the decision always falls through to the base
			// class.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. Used by the persistence layer.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{	
			switch(fieldName)
			{
				case "Charters":
					this.Charters.Add((CharterEntity)relatedEntity);
					break;
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. Resets the foreign key fields to the default value. Used by the persistence layer.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Charters":
					base.PerformRelatedEntityRemoval(this.Charters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Posportevents":
					base.PerformRelatedEntityRemoval(this.Posportevents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities to be notified when an invalidation of an entity instance takes place.</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities to be notified when an invalidation of an entity instance takes place.</summary>
		/// <returns>List of entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member entitycollections of this instance and in the member entity collections of those members, recursively.</summary>
		/// <returns>List of entitycollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Charters);
			toReturn.Add(Posportevents);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is null and is created lazily
				// on next access.
				info.AddValue("_charters", ((_charters!=null) && (_charters.Count>0) && !this.MarkedForDeletion)?_charters:null);
				info.AddValue("_posportevents", ((_posportevents!=null) && (_posportevents.Count>0) && !this.MarkedForDeletion)?_posportevents:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosWindForceRelations().GetAllRelations();
		}

		#endregion

		#region Custom Methods

		/// <summary> Gets the bucket to do a FetchUsingFK for entity Charter, using the relations in this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCharters()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This selects charters whose ChtWindForce equals this PwfId. If PwfId is still null,
			// the predicate compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CharterFields.ChtWindForce, null, ComparisonOperator.Equal, this.PwfId));
			return toReturn;
		}	

		/// <summary> Gets the bucket to do a FetchUsingFK for entity Posportevent, using the relations in this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This selects port events whose PwfIdWindForce equals this PwfId. The same null case
			// applies.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.PwfIdWindForce, null, ComparisonOperator.Equal, this.PwfId));
			return toReturn;
		}	


		/// <summary>Creates the entityFactory for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosWindForceEntityFactory));
		}
		
		/// <summary>Adds to member entity collections queue. Used by LLBLGen Pro runtime library.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order, Charters then Posportevents, must match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or the
			// casts on dequeue fail.
			collectionsQueue.Enqueue(this._charters);
			collectionsQueue.Enqueue(this._posportevents);
		}
		/// <summary>Gets from member entity collections queue. Used by LLBLGen Pro runtime library.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_charters = (EntityCollection<CharterEntity>) collectionsQueue.Dequeue();
			_posportevents = (EntityCollection<PosporteventEntity>) collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this the specified member collections has any entity collections which has populated entities in it. Used by LLBLGen Pro runtime library.</summary>
		/// <returns>
		///     <c>true</c> if this the specified  has populated collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			toReturn |= this._charters != null;
			toReturn |= this._posportevents != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue. Used by LLBLGen Pro runtime library.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each bool taken from requiredQueue decides whether a collection is created or null
			// is queued. The bools are consumed in the same Charters-then-Posportevents order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CharterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Charters", _charters);
			toReturn.Add("Posportevents", _posportevents);
			return toReturn;
		}

		/// <summary>Performs the dependency injection if any was defined using IoC</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table, so a field-name lookup finds an entry instead
			// of a missing key.
			_fieldsCustomProperties.Add("PwfDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwfMaxSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwfMinSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwfName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwfScale", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwfUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavId", fieldHashtable);
		}

		/// <summary>Initializes this Entity instance with the Empty strategy</summary>
		/// <param name="validator">The validator object for this PosWindForceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given. Only when it is null is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
	
			// Dependency injection runs after Fields and Validator are set, so anything injected
			// can already rely on them.
			InitClassMembers();

			OnInitialized();
		}

		#endregion
		
		#region Class Property Declarations
		/// <summary>Gets an instance of the RelationCollection which represents the relations this entity has with other entities. Creates a new RelationCollection instance if it was not available.</summary>
		public static PosWindForceRelations Relations
		{
			// Each access builds a new relations object, so callers should not count on getting
			// the same instance back.
			get	{ return new PosWindForceRelations(); }
		}

		/// <summary>Gets a collection of the names of the properties in this class which represent custom user properties. Used for custom property hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PosWindForce.Charters - Charter._chtWindForce'. This property returns the related collection</summary>
		public static IPrefetchPathElement2 PrefetchPathCharters
		{
			get
			{
				// Indexing [0] works because "Charters" always yields exactly one relation. A
				// misspelt name would return an empty collection and fail here.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CharterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CharterEntityFactory)))),
					(IEntityRelation)GetRelationsForField("Charters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWindForceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CharterEntity, 0, null, null, null, null, "Charters", RelationType.OneToMany);
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'PosWindForce.Posportevents - Posportevent._pwfIdWindForce'. This property returns the related collection</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportevents
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory)))),
					(IEntityRelation)GetRelationsForField("Posportevents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWindForceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents", RelationType.OneToMany);
			}
		}


		#endregion

		#region Custom Properties
		/// <summary>Gets a collection of the names of the properties in this class which represent custom user properties. Used for custom property hashtable.</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PosWindForceEntity.CustomProperties;}
		}
		
		/// <summary>Gets a collection of the names of the properties in this class which represent custom field properties. Used for custom property hashtable.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a collection of the names of the properties in this class which represent custom field properties. Used for custom property hashtable.</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PosWindForceEntity.FieldsCustomProperties;}
		}
		#endregion

		#region Field Properties

		/// <summary>The PwfDescription property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.String PwfDescription
		{
			get { return (System.String)GetValue((int)PosWindForceFieldIndex.PwfDescription, true); }
			set	{ SetValue((int)PosWindForceFieldIndex.PwfDescription, value);}
		}

		/// <summary>The PwfId property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.String PwfId
		{
			get { return (System.String)GetValue((int)PosWindForceFieldIndex.PwfId, true); }
			set	{ SetValue((int)PosWindForceFieldIndex.PwfId, value);}
		}

		/// <summary>The PwfMaxSpeed property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PwfMaxSpeed
		{
			// Passing false here means the getter does not substitute a default for a null value.
			// A null database value comes back as null.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosWindForceFieldIndex.PwfMaxSpeed, false); }
			set	{ SetValue((int)PosWindForceFieldIndex.PwfMaxSpeed, value);}
		}

		/// <summary>The PwfMinSpeed property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PwfMinSpeed
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosWindForceFieldIndex.PwfMinSpeed, false); }
			set	{ SetValue((int)PosWindForceFieldIndex.PwfMinSpeed, value);}
		}

		/// <summary>The PwfName property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.String PwfName
		{
			get { return (System.String)GetValue((int)PosWindForceFieldIndex.PwfName, true); }
			set	{ SetValue((int)PosWindForceFieldIndex.PwfName, value);}
		}

		/// <summary>The PwfScale property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.Nullable<System.Int32> PwfScale
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PosWindForceFieldIndex.PwfScale, false); }
			set	{ SetValue((int)PosWindForceFieldIndex.PwfScale, value);}
		}

		/// <summary>The PwfUpdatedBy property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.String PwfUpdatedBy
		{
			get { return (System.String)GetValue((int)PosWindForceFieldIndex.PwfUpdatedBy, true); }
			set	{ SetValue((int)PosWindForceFieldIndex.PwfUpdatedBy, value);}
		}

		/// <summary>The PwfUpdatedOn property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.DateTime PwfUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosWindForceFieldIndex.PwfUpdatedOn, true); }
			set	{ SetValue((int)PosWindForceFieldIndex.PwfUpdatedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosWindForceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosWindForceFieldIndex.Rowguid, value);}
		}

		/// <summary>The WavId property of the Entity PosWindForce<br/><br/></summary>
		public virtual System.String WavId
		{
			get { return (System.String)GetValue((int)PosWindForceFieldIndex.WavId, true); }
			set	{ SetValue((int)PosWindForceFieldIndex.WavId, value);}
		}

		#endregion

		#region Related Entity properties

		/// <summary>Gets the EntityCollection with the related entities of type 'CharterEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(CharterEntity))]
		public virtual EntityCollection<CharterEntity> Charters
		{
			// The collection is created on first access, so this getter never returns null.
			get	{ return GetOrCreateEntityCollection<CharterEntity, CharterEntityFactory>("PosWindForce", true, false, ref _charters); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PosporteventEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(PosporteventEntity))]
		public virtual EntityCollection<PosporteventEntity> Posportevents
		{
			get	{ return GetOrCreateEntityCollection<PosporteventEntity, PosporteventEntityFactory>("PosWindForce", true, false, ref _posportevents); }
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWindForceEntity; }
		}

		#endregion

		/// <summary>Method which will be called after the fields are initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Events
		/// <summary>
		///  The ValidationChanged event handler.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets/Sets isValid value for this entity.
		/// </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value twice stays silent.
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
		/// To execute validation rule  for the entity PosWindForceEntity. 
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				// A rule reports success with null or an empty string. Any other text is stored as
				// the error for the field named by the rule's key.
				string result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity comes from every recorded field error on the entity, not only from this
			// run's rules. This method adds errors but never clears them, so an error stays until
			// something else removes it.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region Methods for Audit Trail Attributes

		/// <summary>
		/// Sets Audit Cloumns Values
		/// </summary>
		private void SetAuditFields()
		{
			// The services are resolved through the service locator when the save happens, so a
			// container must be configured before any save.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// Fields are matched by name suffix. In this entity that matches PwfUpdatedBy
					// and PwfUpdatedOn. The Created branches only fill fields whose names end in
					// CreatedBy or CreatedOn.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than clearing
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now stores local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// The Updated fields are stamped on every save, including the first insert.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Field to Check The AuditTrail fields will be set automatically on Save
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Has to be execute directly before doing a save operation on the entity. Used for custom behavior.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Audit fields are stamped before validation runs, so validation rules see the
				// user and time values that will be saved. ByPassAutoAuditing keeps whatever
				// values the caller set.
				SetAuditFields();
			}
			// A failed validation throws, and the exception message lists every current field
			// error on its own line. Field errors set earlier through SetRelatedEntityFieldError
			// count as well, because the check reads all errors per field, not only those raised
			// by the rules.
			if (!ValidateThis())
			{
				var str = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						str.Append(System.Environment.NewLine);
						str.Append(error.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + str, this);
			}

			// A key is generated only for a new record whose primary key is a single string field
			// that is still null. An empty string does not count as missing, and composite or
			// non-string keys are never filled here. The generator may also decline a record
			// through IsEvraToStandardIdentifier.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) &&
				this.PrimaryKeyFields[0].CurrentValue == null)
			{

				// This runs only after validation has passed, so a save that throws leaves the key
				// unset.
				var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
					.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				if (gen.IsEvraToStandardIdentifier(this))
				{
					var newId = gen.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = newId;
				}
			}
		}

		/// <summary>Sets the error and error data as available in the validation result passed in</summary>
		/// <param name="fieldname">The name of a field which has to be flagged as not valid</param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors added this way stay recorded and make the next ValidateThis call report the
			// entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

        /// <summary>Member names class to be used for property change supported event notifications.</summary>
        public static class MemberNames
        {

            /// <summary>Member name Charters.</summary>
            public static readonly string Charters = "Charters";

            /// <summary>Member name Posportevents.</summary>
            public static readonly string Posportevents = "Posportevents";
        }
	
	}
}
