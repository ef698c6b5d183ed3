using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>Entity class which represents the entity 'CrewAttributeType'.<br /><br /></summary>
	[Serializable]
	public partial class CrewAttributeTypeEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Lazily created by the CrewAttributes getter, so it stays null until first accessed,
		/// fetched by a prefetch path or deserialized; code that reads the field directly must
		/// allow for null.
		/// </summary>
		private EntityCollection<CrewAttributeEntity>		_crewAttributes;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
	
		#region Statics
		/// <summary>
		/// Runs once per type before any instance exists, so the shared custom-property
		/// dictionaries are ready before any getter can return them.
		/// </summary>
		static CrewAttributeTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		#region Constructors
		/// <summary>Initializes a new instance of the <see cref="CrewAttributeTypeEntity"/> class.</summary>
		public CrewAttributeTypeEntity():base("CrewAttributeTypeEntity")
		{
			// Passing null fields makes InitClassEmpty build a fresh field set through
			// CreateFields.
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewAttributeTypeEntity"/> class using a predefined IEntityFields2 instance (with field values and state already set) </summary>
		/// <param name="fields">IEntityFields2 instance. Has to be of the type (and factory) the entity uses. Fields can already have values or can be empty. Object will be stored as-is.</param>
		public CrewAttributeTypeEntity(IEntityFields2 fields):base("CrewAttributeTypeEntity")
		{
			// The given fields are stored as-is, including their values and state, so they must
			// belong to this entity's factory.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAttributeTypeEntity"/> class using a validator (can be null) which will be used during Save() calls.</summary>
		public CrewAttributeTypeEntity(IValidator validator):base("CrewAttributeTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewAttributeTypeEntity"/> class with the primary key value passed in.</summary>
		public CrewAttributeTypeEntity(string atgId):base("CrewAttributeTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization because SetValue needs the field set that
			// InitClassEmpty creates.
			AtgId = atgId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAttributeTypeEntity"/> class with the primary key value and the validator passed in.</summary>
		public CrewAttributeTypeEntity(string atgId, IValidator validator):base("CrewAttributeTypeEntity")
		{
			InitClassEmpty(validator, null);
			AtgId = atgId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAttributeTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the collection is not in the stream, so _crewAttributes stays null and
			// the getter recreates it empty on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_crewAttributes" must match the one GetObjectData writes, or
				// deserialization fails.
				_crewAttributes = (EntityCollection<CrewAttributeEntity>)info.GetValue("_crewAttributes", typeof(EntityCollection<CrewAttributeEntity>));

				// The fixup restores the entity's internal state after the related data has been
				// read back.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		#region Methods

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// This name must match the property name used by the prefetch path and by
				// MemberNames.CrewAttributes.
				case "CrewAttributes":
					this.CrewAttributes.Add((CrewAttributeEntity)entity);
					break;
				default:
					// Names not handled here are passed to the partial hook so that custom code
					// can deal with them.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with another entity for which the entity field passed in is part of the relation.</summary>
		/// <param name="fieldName">Contains the name of the EntityField which has to be part of the relations to search for.</param>
		/// <returns>The found relations. If no relations were found, the returned collection is empty.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewAttributeTypeEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Any field other than "CrewAttributes" returns an empty collection rather than
			// throwing.
			switch(fieldName)
			{
				case "CrewAttributes":
					toReturn.Add(CrewAttributeTypeEntity.Relations.CrewAttributeEntityUsingAtgId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations collection contains valid sets for one-way relations. Will perform any necessary cleanup operations on the relations collection, for example, remove empty but non-null related entities.</summary>
		/// <param name="propertyName">The name of the property whose relation we're checking..</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist here, so the result always comes from the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAttributes":
					this.CrewAttributes.Add((CrewAttributeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAttributes":
					// The base class removes the entity and, depending on the flag, also signals
					// the many-to-one side.
					base.PerformRelatedEntityRemoval(this.CrewAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list with all directly related entities which depend on this entity. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no many-to-one relations to other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list with all directly related entities which this entity depends on. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty because no related entity here has to be saved before this one.
			List<IEntity2> toReturn = new List <IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the directly related EntityCollections for this Entity</summary>		
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List <IEntityCollection2> toReturn = new List <IEntityCollection2>();
			toReturn.Add(this.CrewAttributes);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null is written when the collection is missing or empty, or when this entity is
				// marked for deletion, which keeps unneeded children out of the stream.
				info.AddValue("_crewAttributes", ((_crewAttributes != null) && (_crewAttributes.Count > 0) && !this.MarkedForDeletion) ? _crewAttributes : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a collection with all relations for this entity.</summary>
		/// <returns>A collection with all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAttributeTypeRelations().GetAllRelations();
		}


		#region Custom Entity relation getters
		/// <summary>Gets a predicate which filters on the related entities of type 'CrewAttributeEntity' of this entity.</summary>
		/// <returns>A ready to use relation predicate, which can be used inside a FilterBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches children whose AtgId equals this entity's key; if AtgId is still null, the
			// filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAttributeFields.AtgId, null, ComparisonOperator.Equal, this.AtgId));
			return bucket;
		}		
		#endregion


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeTypeEntityFactory));
		}
		

		/// <summary>Enqueues all new/dirty EntityCollections found in member fields which are marked as 'DependentRelationForXX' or 'SubTypeForXX' within this collection into the queued transaction passed in.</summary>
		/// <param name="collectionsQueue">The queue containing all the collections to save.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base collections are enqueued first, then this one;
			// GetFromMemberEntityCollectionsQueue must dequeue in the same order.
			collectionsQueue.Enqueue(_crewAttributes);
		}
		

		
		/// <summary>Gets the EntityCollection mentioned from the queue and assigns it to the appropiate member EntityCollection property.</summary>
		/// <param name="collectionsQueue">The queue containing all the fetched collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeue must mirror the enqueue order in AddToMemberEntityCollectionsQueue, or
			// the cast gets the wrong collection.
			_crewAttributes = (EntityCollection<CrewAttributeEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether there are populated member collections which are marked as 'DependentRelationForXX' or 'SubTypeForXX'. </summary>
		/// <returns>true if there is populated collection which is marked as a dependent relation, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as the collection has been created, even if it holds no items.
			toReturn |= (this._crewAttributes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}



		/// <summary>Creates a queue with prefilled EntityCollections. Used by EntityCollection.GetMulti() overloads with a prefetch path.</summary>
		/// <param name="collectionsQueue">The queue to fill with prefilled collections.</param>
		/// <param name="requiredQueue">Queue with booleans which defines whether the collection at the same position at the collection queue has to be prefetched.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection; when it is false, null is enqueued so positions
			// in the queue still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with related entity collections. </summary>
				/// <returns>A dictionary with relatedEntityCollection as value, the key is the name of the property the related entity collection is available with. </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The value may be null if the collection was never created.
			toReturn.Add("CrewAttributes", _crewAttributes);
			return toReturn;
		}

		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook sees injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the custom properties and field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each entry holds one field name and an empty per-field dictionary, so lookups by any
			// field name succeed.
			_fieldsCustomProperties.Add("AtgActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtgCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtgCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtgCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtgDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtgIsForOptimiser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes all internal values.</summary>
		/// <param name="validator">The validator object for this CrewAttributeTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields is null, a new field set is created here.
			this.Fields = fields ?? CreateFields();
			// The validator may be null.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Custom Entity logic
        #region DataError Validation Members
        /// <summary>
        /// This is empty unless custom code adds rules; when it is empty, ValidateThis only reports
        /// errors that were already set.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        #endregion

		#region Relationship Helper Properties

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewAttributeTypeRelations Relations
		{
			// Creates a new relations object on every access.
			get	{ return new CrewAttributeTypeRelations(); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAttributeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAttributes
		{
			get
			{
				// The numbers 603 and 601 are entity type values; 603 is this entity's own value,
				// as returned by LLBLGenProEntityTypeValue.
				return new PrefetchPathElement2(new EntityCollection<CrewAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeEntity, 0, null, null, null, null, "CrewAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		#endregion

		#region Custom Properties
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable which a developer can fill with values, for storage in the entity.</summary>
		/// <remarks>This is a different list from the field property dictionary, which is targeted at the fields of the entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties dictionary for the entity's fields which a developer can fill with values, for storage in the entity.</summary>
		/// <remarks>This hashtable is targeted at the fields of this entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

		#region Class Property Declarations
		/// <summary>The AtgActive property of the Entity CrewAttributeType</summary>
		public virtual System.Boolean AtgActive
		{
			// Each index is the field's position in the field set and must follow the order of the
			// fields (0=AtgActive through 9=Rowguid).
			get { return (System.Boolean)GetValue((int)0, true); }
			set	{ SetValue((int)0, value); }
		}

		/// <summary>The AtgCancelled property of the Entity CrewAttributeType</summary>
		public virtual System.Boolean AtgCancelled
		{
			get { return (System.Boolean)GetValue((int)1, true); }
			set	{ SetValue((int)1, value); }
		}

		/// <summary>The AtgCreatedBy property of the Entity CrewAttributeType</summary>
		public virtual System.String AtgCreatedBy
		{
			get { return (System.String)GetValue((int)2, true); }
			set	{ SetValue((int)2, value); }
		}

		/// <summary>The AtgCreatedOn property of the Entity CrewAttributeType</summary>
		public virtual System.DateTime AtgCreatedOn
		{
			get { return (System.DateTime)GetValue((int)3, true); }
			set	{ SetValue((int)3, value); }
		}

		/// <summary>The AtgDesc property of the Entity CrewAttributeType</summary>
		public virtual System.String AtgDesc
		{
			get { return (System.String)GetValue((int)4, true); }
			set	{ SetValue((int)4, value); }
		}

		/// <summary>The AtgId property of the Entity CrewAttributeType</summary>
		public virtual System.String AtgId
		{
			get { return (System.String)GetValue((int)5, true); }
			set	{ SetValue((int)5, value); }
		}

		/// <summary>The AtgIsForOptimiser property of the Entity CrewAttributeType</summary>
		public virtual Nullable<System.Boolean> AtgIsForOptimiser
		{
			// Unlike the other getters, this one passes false, so a database null comes back as
			// null instead of the type's default value.
			get { return (Nullable<System.Boolean>)GetValue((int)6, false); }
			set	{ SetValue((int)6, value); }
		}

		/// <summary>The AtgUpdatedBy property of the Entity CrewAttributeType</summary>
		public virtual System.String AtgUpdatedBy
		{
			get { return (System.String)GetValue((int)7, true); }
			set	{ SetValue((int)7, value); }
		}

		/// <summary>The AtgUpdatedOn property of the Entity CrewAttributeType</summary>
		public virtual System.DateTime AtgUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)8, true); }
			set	{ SetValue((int)8, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAttributeType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)9, true); }
			set	{ SetValue((int)9, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAttributeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewAttributeEntity))]
		public virtual EntityCollection<CrewAttributeEntity> CrewAttributes
		{
			// Creates the collection on first access and stores it in _crewAttributes through the
			// ref parameter.
			get { return GetOrCreateEntityCollection<CrewAttributeEntity, CrewAttributeEntityFactory>("CrewAttributeType", true, false, ref _crewAttributes);	}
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
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// The same value is passed to the CrewAttributes prefetch path.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeTypeEntity; }
		}
		#endregion
		#endregion
	}
}
