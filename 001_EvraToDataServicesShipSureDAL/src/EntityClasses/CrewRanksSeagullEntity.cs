namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;

    /// <summary>
    /// Entity class which represents the entity 'CrewRanksSeagull'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class CrewRanksSeagullEntity : CommonEntityBase
    {
        private EntityCollection<CrewRankEntity> _crewRanks;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary>Initializes the <see cref="CrewRanksSeagullEntity"/> class.</summary>
        static CrewRanksSeagullEntity()
        {
            // These tables are static, built once per type and shared by every instance. All the
            // per-field tables are empty.
            SetupCustomPropertyHashtables();
        }

        /// <summary>The validation rules that are associated with this entity.</summary>
        private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
        public CrewRanksSeagullEntity() : base("CrewRanksSeagullEntity")
        {
            // The key stays null here, so a save can later have the key generator fill it in.
            InitClassEmpty(null, null);
        }
        
        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public CrewRanksSeagullEntity(IEntityFields2 fields) : base("CrewRanksSeagullEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this CrewRanksSeagullEntity</param>
        public CrewRanksSeagullEntity(IValidator validator) : base("CrewRanksSeagullEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="crsId">PK value for CrewRanksSeagull which data should be fetched into this CrewRanksSeagull object</param>
        public CrewRanksSeagullEntity(System.String crsId) : base("CrewRanksSeagullEntity")
        {
            InitClassEmpty(null, null);
            // The key is set after initialisation, which marks the field as changed on an
            // otherwise new entity.
            this.CrsId = crsId;
        }

        /// <summary> CTor</summary>
        /// <param name="crsId">PK value for CrewRanksSeagull which data should be fetched into this CrewRanksSeagull object</param>
        /// <param name="validator">The custom validator object for this CrewRanksSeagullEntity</param>
        public CrewRanksSeagullEntity(System.String crsId, IValidator validator) : base("CrewRanksSeagullEntity")
        {
            InitClassEmpty(validator, null);
            this.CrsId = crsId;
        }

        /// <summary> Protected CTor, for (deserialization) support</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected CrewRanksSeagullEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // This must mirror GetObjectData. In Fast mode the collection is not in the stream, so
            // reading it here would fail.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _crewRanks = (EntityCollection<CrewRankEntity>)info.GetValue("_crewRanks", typeof(EntityCollection<CrewRankEntity>));
            

				// Fixup runs only in the non-Fast path, after the related collection has been
				// restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by data access logic, please don't use directly.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "CrewRanks":
                    // A related CrewRank is appended to the collection. Any other name is passed
                    // to the OnSetRelatedEntityProperty hook.
                    this.CrewRanks.Add((CrewRankEntity)entity);
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations collection for field of type which can be used for prefetch paths.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>The related relations</returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations for the field specified. if the field has no relations, it will return an empty relations collection.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>Relations for the field</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            var toReturn = new RelationCollection();
            
            switch(fieldName)
            {
                case "CrewRanks":
                    // This is the only relation that exists: CrewRank rows point back here through
                    // their CrsId.
                    toReturn.Add(Relations.CrewRankEntityUsingCrsId);
                    break;
                default:
                    break;
            }
            
            return toReturn;
        }

        /// <summary>Determines whether or not the entity has a one way relation defined in the PK/FK direction with the name passed in. 
        /// If the propertyName is null, it just checks whether the entity has any relations in that direction.</summary>
        /// <param name="propertyName">Name of the one way related field.</param>
        /// <returns>true if the relation is currently set in memory (in other words: the related entity property points to another entity or the related entity collection has items)</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }

            // No one-way relations are declared here, so the answer comes wholly from the base
            // class.
            return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
        }

        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <param name="relatedEntity">Entity to set as the related entity</param>
        /// <param name="fieldName">Name of the field mapped onto the relation to set the related entity for</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "CrewRanks":
                    this.CrewRanks.Add((CrewRankEntity)relatedEntity);
                    break;
                default:
                    break;
            }

        }

        /// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
        /// <param name="relatedEntity">Entity to unset as the related entity</param>
        /// <param name="fieldName">Name of the field mapped onto the relation to unset the related entity for</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "CrewRanks":
                    // The base removal also updates the many-to-one side of the CrewRank when the
                    // signal flag is set.
                    base.PerformRelatedEntityRemoval(this.CrewRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Gets a list of all entities this instance references, and as such, depend on for their existence, which are entities related to this entity through 1:1 or M:1 relations involving a foreign key located on the table mapped onto this entity, and the related entity. Use with care, as this could result in an infinite loop.</summary>
        /// <returns>List with all referenced entities, which should thus be saved before this entity is saved</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();			
            // No foreign key lives on this table, so nothing has to be saved before this entity.
            return toReturn;
        }

        /// <summary>Gets a list of all entities referencing this instance, and as such, are depending on this instance for their existence. These are entities which are related to this entity through 1:1 or 1:m relations involving a foreign key located on the related entities table, and the related entity.   Use with care, as this could result in an infinite loop.</summary>
        /// <returns>List with all referenced entities, which should thus be saved before this entity is saved</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();			
            return toReturn;
        }

        /// <summary>Gets the member entity collections.</summary>
        /// <returns>List with all entitycollections which have to be persisted after the save of this entity</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            var toReturn = new List<IEntityCollection2>();
            // Reading the property creates the collection, so this list never holds null.
            toReturn.Add(CrewRanks);
            return toReturn;
        }
        
        /// <summary>ISerializable member. Does custom serialization so event handlers do not need to be serialized and add to the info</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // An empty collection, or an entity marked for deletion, is written as null. Such
                // entities therefore deserialize with no CrewRanks collection, and the getter
                // creates a new one when it is next read.
                info.AddValue("_crewRanks", ((_crewRanks!=null) && (_crewRanks.Count>0) && !this.MarkedForDeletion)?_crewRanks:null);
            }
            base.GetObjectData(info, context);
        }
		
		/// <summary>Gets all relations of this entity, which are of the type 'manytoone'. This method should be overriden
		/// in relation specific derived entities. </summary>
		/// <returns>A list of all relations this entity has</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewRanksSeagullRelations().GetAllRelations();
		}
		
        /// <summary>Gets all the related data, of an related entity</summary>
        public virtual IRelationPredicateBucket GetRelationInfoCrewRanks()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // This filters CrewRank rows whose CrsId equals this entity's key. With a null CrsId
            // the predicate compares against null and may match nothing.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.CrsId, null, ComparisonOperator.Equal, this.CrsId));
            return bucket;
        }

        /// <summary>Creates the entity factory for the entity represented by this instance.</summary>
        /// <returns>EntityFactory object which is capable of creating new entity objects of the type CrewRanksSeagullEntity</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(CrewRanksSeagullEntityFactory));
        }
        /// <summary>Adds the member entity collections to queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // Enqueue and dequeue must keep the same order as the base class calls, because the
            // queue is matched by position. Base members come first, then _crewRanks.
            collectionsQueue.Enqueue(_crewRanks);
        }

        /// <summary>Gets the member entity collections from queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            _crewRanks = (EntityCollection<CrewRankEntity>) collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether this entity has populated member entity collection allowing for deeper graph persistence.</summary>
        /// <returns>true if any member entity collection is fetched, false otherwise</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // This counts as populated as soon as the collection object exists, even when it holds
            // no items.
            toReturn |= (_crewRanks != null);			
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }
        
        /// <summary>Creates the member entity collections queue for deeper graph persistence.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">Flags to indicate for which member collections the queue should add items.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // One flag is taken from requiredQueue for each member collection, in the same
            // position order as the enqueue in AddToMemberEntityCollectionsQueue.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))) : null);
        }
        
        /// <summary>Gets the datafields to persist directly for this entity.</summary>
        /// <returns> Dictionary with per field name the related value.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("CrewRanks", _crewRanks);
            return toReturn;
        }
        
        /// <summary>Performs the dependency injection actions, e.g. building private collections if applicable.</summary>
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
            Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrsActive", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrsCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrsCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrsId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrsUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrsUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrsURankId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrsVRankName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CrsVRankShort", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this CrewRanksSeagullEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();
			// When fields are supplied they are used as given. Otherwise a fresh empty field set
			// is created, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
        }

		/// <summary>Gets a new RelationCollection of the IEntityRelations of the type to which this entity has a relation</summary>
		public static CrewRanksSeagullRelations Relations
		{
			// Each read returns a new relations object, so changes made to one are not seen by
			// later reads.
			get	{ return new CrewRanksSeagullRelations(); }
		}

		/// <summary>Gets all the custom properties for this object.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankEntity'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRanks
		{
			// Index 0 is valid only because GetRelationsForField returns exactly one relation for
			// "CrewRanks". Adding a relation for that field would shift what this picks.
			get { return new PrefetchPathElement2(new EntityCollection<CrewRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))) ,
					(IEntityRelation)GetRelationsForField("CrewRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRanksSeagullEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRanks", RelationType.OneToMany ); }
		}
		#region Custom Property Hashtable Setup
	    /// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets all of the Custom Field Names and Values as a hashtable of hashtables.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; }}
			#endregion		
	
		/// <summary> The CrsActive property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."CrsActive".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte CrsActive
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetCrsActive
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.CrsActive, true);
				// This cast throws when the stored value is null. That can happen on an entity
				// that has not been filled or saved yet.
				return (System.Byte)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.CrsActive, value);}
		}

		/// <summary> The CrsCreatedBy property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."CrsCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrsCreatedBy
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetCrsCreatedBy
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.CrsCreatedBy, true);
				return (System.String)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.CrsCreatedBy, value);}
		}

		/// <summary> The CrsCreatedOn property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."CrsCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CrsCreatedOn
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetCrsCreatedOn
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.CrsCreatedOn, true);
				return (System.DateTime)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.CrsCreatedOn, value);}
		}

		/// <summary> The CrsId property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."CrsId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CrsId
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetCrsId
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.CrsId, true);
				// This is the key column, up to 60 characters. When it is null on a new single-key
				// entity, the key generator may fill it at save.
				return (System.String)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.CrsId, value);}
		}

		/// <summary> The CrsUpdatedBy property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."CrsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrsUpdatedBy
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetCrsUpdatedBy
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.CrsUpdatedBy, true);
				return (System.String)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.CrsUpdatedBy, value);}
		}

		/// <summary> The CrsUpdatedOn property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."CrsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CrsUpdatedOn
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetCrsUpdatedOn
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.CrsUpdatedOn, true);
				return (System.DateTime)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.CrsUpdatedOn, value);}
		}

		/// <summary> The CrsURankId property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."CrsURankId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CrsURankId
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetCrsURankId
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.CrsURankId, true);
				// A non-nullable Guid, so reading it before a value is set fails on the cast.
				return (System.Guid)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.CrsURankId, value);}
		}

		/// <summary> The CrsVRankName property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."CrsVRankName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 60.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrsVRankName
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetCrsVRankName
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.CrsVRankName, true);
				return (System.String)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.CrsVRankName, value);}
		}

		/// <summary> The CrsVRankShort property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."CrsVRankShort".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrsVRankShort
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetCrsVRankShort
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.CrsVRankShort, true);
				return (System.String)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.CrsVRankShort, value);}
		}

		/// <summary> The Rowguid property of the Entity CrewRanksSeagull<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRanksSeagull"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetRowguid
			get
			{
				var result = GetValue((int)CrewRanksSeagullFieldIndex.Rowguid, true);
				// A non-nullable Guid, so reading it before a value is set fails on the cast.
				return (System.Guid)result;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END 
			set	{ SetValue((int)CrewRanksSeagullFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewRankEntity' which are related to this entity.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewRankEntity))]
		public virtual EntityCollection<CrewRankEntity> CrewRanks
		{
			// The collection is created on first read, so reading CrewRanks never returns null. It
			// also makes HasPopulatedMemberEntityCollections report true from then on.
			get { return GetOrCreateEntityCollection<CrewRankEntity, CrewRankEntityFactory>("CrewRanksSeagull", true, false, ref _crewRanks);}
		}


		/// <summary>Returns the InheritanceHierarchyType value of this class, which indicates if this entity is in an inheritance hierarchy, and if so, wat role it has in that hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity object is a subtype of another entity in an inheritance structure, false otherwise</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary> Returns the value of the EntityType property of this object.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRanksSeagullEntity; } }

        /// <summary>Method that is called when the entity has been initialized. Put custom code here.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            
        }

        /// <summary>Event signaling that a data error info or validation status has changed</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Gets or sets whether this entity is in a valid state</summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually flips, so calling ValidateThis
                // again with the same outcome raises nothing.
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

        /// <summary>Validates against the defined rules for this entity</summary>
        /// <returns>True if no errors, otherwise false</returns>
        public bool ValidateThis()
        {
            // An empty string or null from a rule means the rule passed. Any other text is
            // recorded as the error for the field named by the rule key, and a change is raised
            // for that field so bound views refresh.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is worked out from every field error the entity holds, not only from the
            // errors this pass added. An error set earlier, for example through
            // SetRelatedEntityFieldError, still makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>Loops through all fields looking for Created/Updated fields and setting the current user and date.</summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every save, so a service locator must be configured
            // before any non-bypassed save. Fields are matched by name suffix, so any field ending
            // in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new. Updated fields are
                // stamped on every save, including the first, so a new row starts with matching
                // created and updated times.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing By value is kept and
                        // not cleared. The current user is looked up again for each field it is
                        // used for.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname]
                                .CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is stored, not UTC.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname]
                            .CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>Set to true to disable automatically setting audit fields</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>Called before the Entity is saved to check the Entity is valid and set audit fields</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            // Setting ByPassAutoAuditing skips stamping altogether. The caller must then fill the
            // non-nullable audit columns, or keep their loaded values, before saving.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            
            // Validation runs after the audit fields are filled, so rules that check the
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn values see the values about to be
            // saved. Throwing here stops the save before any key is generated for an invalid new
            // entity.
            if (!ValidateThis())
            {
                var validationErrors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorMessage in DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(errorMessage.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. " +
                    "Please review the following errors - " + Environment.NewLine + validationErrors,
                    this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string whose current value is still null. An empty string counts as a value and is
            // kept. Composite keys and non-string keys are left to the caller.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator =
                                ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the null key stays as it is and
                            // the save goes ahead with it.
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
        /// This records an error against a field from outside the entity, for example from a check
        /// on a related entity, and notifies bound views. The error stays until it is cleared, so
        /// the next ValidateThis will report the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>Property name constants</summary>
        public static class MemberNames
        {
            /// <summary>
            /// This matches the property name and the case labels used in the relation switches.
            /// </summary>
            public static readonly string CrewRanks = "CrewRanks";
        }
    }
}
