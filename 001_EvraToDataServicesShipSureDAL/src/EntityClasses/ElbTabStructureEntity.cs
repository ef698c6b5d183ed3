using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'ElbTabStructure'.<br/><br/>
    /// </summary>
    [Serializable]
    public partial class ElbTabStructureEntity : CommonEntityBase
    {
        private EntityCollection<ElbTabMetypeMapingEntity> _elbTabMetypeMapings;
        private EntityCollection<ElbVesselTabEntity> _elbVesselTabs;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;


        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
        static ElbTabStructureEntity()
        {
            // Runs once per AppDomain before any instance is built, so the static property maps
            // are ready for CustomPropertiesOfType.
            SetupCustomPropertyHashtables();
        }


        /// <summary>
        /// The relations object holding all relations of this entity with other entity classes.
        /// </summary>
        public static ElbTabStructureRelations Relations { get { return new ElbTabStructureRelations(); } }

        /// <summary>
        /// All names of fields mapped onto a relation. Usable for MappedField hashtable for prefetch paths and elsewhere.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>Member name ElbTabMetypeMapings</summary>
            public static readonly string ElbTabMetypeMapings = "ElbTabMetypeMapings";
            /// <summary>Member name ElbVesselTabs</summary>
            public static readonly string ElbVesselTabs = "ElbVesselTabs";
        }

        #region Class Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ElbTabStructureEntity"/> class.
        /// </summary>
        public ElbTabStructureEntity():base("ElbTabStructureEntity")
        {
            InitClassEmpty(null, null);
        }
		/// <summary>
		/// Initializes a new instance of the <see cref="ElbTabStructureEntity"/> class using a fields object.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ElbTabStructureEntity(IEntityFields2 fields):base("ElbTabStructureEntity")
		{
			InitClassEmpty(null, fields);
		}
        /// <summary>
        /// Initializes a new instance of the <see cref="ElbTabStructureEntity"/> class.
        /// </summary>
        /// <param name="validator">The custom validator object for this ElbTabStructureEntity</param>
        public ElbTabStructureEntity(IValidator validator):base("ElbTabStructureEntity")
        {
            InitClassEmpty(validator, null);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ElbTabStructureEntity"/> class.
        /// </summary>
        /// <param name="etsId">PK value for ElbTabStructure which data should be fetched into this ElbTabStructure object</param>
        public ElbTabStructureEntity(System.String etsId):base("ElbTabStructureEntity")
        {
            InitClassEmpty(null, null);
            // Setting the key here does not fetch the row. It marks which row to fetch, and an
            // adapter still has to load it.
            this.EtsId = etsId;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ElbTabStructureEntity"/> class.
        /// </summary>
        /// <param name="etsId">PK value for ElbTabStructure which data should be fetched into this ElbTabStructure object</param>
        /// <param name="validator">The custom validator object for this ElbTabStructureEntity</param>
        public ElbTabStructureEntity(System.String etsId, IValidator validator):base("ElbTabStructureEntity")
        {
            InitClassEmpty(validator, null);
            this.EtsId = etsId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ElbTabStructureEntity"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbTabStructureEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			// With Fast optimization the related collections are not read here. This must mirror
			// GetObjectData, which writes them only under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._elbTabMetypeMapings = (EntityCollection<ElbTabMetypeMapingEntity>)info.GetValue("_elbTabMetypeMapings", typeof(EntityCollection<ElbTabMetypeMapingEntity>));
				this._elbVesselTabs = (EntityCollection<ElbVesselTabEntity>)info.GetValue("_elbVesselTabs", typeof(EntityCollection<ElbVesselTabEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


        #endregion
        /// <summary>
        /// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
        /// </summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            // Prefetch results are routed by member name. Names not handled here go to the partial
            // hook OnSetRelatedEntityProperty.
            switch(propertyName)
            {
                case "ElbTabMetypeMapings":
                    this.ElbTabMetypeMapings.Add((ElbTabMetypeMapingEntity)entity);
                    break;
                case "ElbVesselTabs":
                    this.ElbVesselTabs.Add((ElbVesselTabEntity)entity);
                    break;
                default:
                    OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>Gets the relations collection for the complete graph for a field with the name specified.</summary>
        /// <param name="fieldName">Name of the field to get the relations collection for.</param>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }
        
        /// <summary>Gets the relations collection for the complete graph for a field with the name specified.</summary>
        /// <param name="fieldName">Name of the field to get the relations collection for.</param>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            // An unknown field name gives an empty collection. The prefetch path properties index
            // [0], so they rely on these two names being present.
            switch(fieldName)
            {
                case "ElbTabMetypeMapings":
                    toReturn.Add(Relations.ElbTabMetypeMapingEntityUsingEtsId);
                    break;
                case "ElbVesselTabs":
                    toReturn.Add(Relations.ElbVesselTabEntityUsingEtsId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation</summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            // This entity has no one-way relations, so the check always falls through to the base
            // implementation.
            switch(propertyName)
            {
                default:
                    break;
            }   
            if(numberOfOneWayRelations > 0) 
            {
                return true;
            }
            else
            {
                return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "ElbTabMetypeMapings":
                    this.ElbTabMetypeMapings.Add((ElbTabMetypeMapingEntity)relatedEntity);
                    break;
                case "ElbVesselTabs":
                    this.ElbVesselTabs.Add((ElbVesselTabEntity)relatedEntity);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
        /// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
        /// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
        {
            switch(fieldName)
            {
                case "ElbTabMetypeMapings":
                    base.PerformRelatedEntityRemoval(this.ElbTabMetypeMapings, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "ElbVesselTabs":
                    base.PerformRelatedEntityRemoval(this.ElbVesselTabs, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Gets a collection of IEntity2 instances which are depending on this entity object instance. Used in stored procedure based saving.</summary>
        /// <returns>Collection with depending elements or an empty collection if this entity doesn't have any depending elements.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // Both lists are empty because this entity holds no foreign keys to other entities and
            // has no one-to-one dependents. Its children link only through the 1:N collections.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets a collection of IEntity2 instances which are depended on this entity object instance. Used in stored procedure based saving.</summary>
        /// <returns>Collection with depending elements or an empty collection if this entity doesn't have any depending elements.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;

        }

        /// <summary>Gets a collection of all entities in this entity model which are dependent of this entity (so entities on the N side of 1:N relations for which we are on the 1 side)</summary>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.ElbTabMetypeMapings);
            toReturn.Add(this.ElbVesselTabs);
            return toReturn;
        }

        /// <summary> Gets the type of the hierarchy this entity is in.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }

        /// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. The deserializing side then gets null and builds the collection
				// lazily through the property.
				info.AddValue("_elbTabMetypeMapings", ((this._elbTabMetypeMapings!=null) && (this._elbTabMetypeMapings.Count>0) && !this.MarkedForDeletion)?this._elbTabMetypeMapings:null);
				info.AddValue("_elbVesselTabs", ((this._elbVesselTabs!=null) && (this._elbVesselTabs.Count>0) && !this.MarkedForDeletion)?this._elbVesselTabs:null);
			}
            base.GetObjectData(info, context);
		}

        /// <summary>Gets all relations of the ElbTabStructureEntity.</summary>
        /// <returns>A list of all relations of this entity.</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new ElbTabStructureRelations().GetAllRelations();
        }

        /// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ElbTabMetypeMapings'  if this entity has an active IEntityRelation, which means if <b>IsNew</b> is true or no PK values are set, no hard relation is present. </summary>
        /// <returns>Active IRelationPredicateBucket object of this entity, fit for usage in fetch logic.</returns>
        /// <remarks>Be aware that the predicate expression of the returned bucket can already have predicates. Only use expressions as prefilter in fetch logic.</remarks>
        public virtual IRelationPredicateBucket GetRelationInfoElbTabMetypeMapings()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Filters the child rows on EtsId equal to this entity's key. If EtsId is null, the
            // predicate compares against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbTabMetypeMapingFields.EtsId, null, ComparisonOperator.Equal, this.EtsId));
            return bucket;
        }
        /// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ElbVesselTabs'  if this entity has an active IEntityRelation, which means if <b>IsNew</b> is true or no PK values are set, no hard relation is present. </summary>
        /// <returns>Active IRelationPredicateBucket object of this entity, fit for usage in fetch logic.</returns>
        /// <remarks>Be aware that the predicate expression of the returned bucket can already have predicates. Only use expressions as prefilter in fetch logic.</remarks>
        public virtual IRelationPredicateBucket GetRelationInfoElbVesselTabs()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbVesselTabFields.EtsId, null, ComparisonOperator.Equal, this.EtsId));
            return bucket;
        }

        /// <summary>Creates a new entity factory for entities of type 'ElbTabStructureEntity'</summary>
        /// <returns>A new factory for entities of type 'ElbTabStructureEntity'</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(ElbTabStructureEntityFactory));
        }

        /// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_elbTabMetypeMapings);
			collectionsQueue.Enqueue(_elbVesselTabs);
		}
        
        /// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The queue to get the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Collections are dequeued in the order AddToMemberEntityCollectionsQueue enqueued
			// them: mappings first, then vessel tabs. Changing one order without the other would
			// assign the wrong collection, and the cast would fail.
			_elbTabMetypeMapings = (EntityCollection<ElbTabMetypeMapingEntity>)collectionsQueue.Dequeue();
			_elbVesselTabs = (EntityCollection<ElbVesselTabEntity>)collectionsQueue.Dequeue();
		}
        
        /// <summary>Determines whether this entity has populated member entity collections.</summary>
        /// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
			bool result = false;
            // True as soon as either collection has been created, even when it is empty.
            result |= (_elbTabMetypeMapings != null);
            result |= (_elbVesselTabs != null);
            return result || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // Each Dequeue reads one required flag per collection, in the same order as the other
            // queue methods. A false flag enqueues null, so no collection is created for it.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbTabMetypeMapingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbTabMetypeMapingEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbVesselTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselTabEntityFactory))) : null);
        }

        /// <summary>Gets the related data objects of this entity, per member name, so they can be processed when the entity graph is traversed.</summary>
        /// <returns>Dictionary with per member name the related data object.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("ElbTabMetypeMapings", _elbTabMetypeMapings);
            toReturn.Add("ElbVesselTabs", _elbVesselTabs);
            return toReturn;
		}


        #region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each known field gets an empty property map, so a lookup by any of these four names
            // succeeds, while any other name is missing from the map.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable = null;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EtsId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TabName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TabOrder", fieldHashtable);
        }
        #endregion


        #region Custom Entity code

        /// <summary>Inits this entity with the specified values</summary>
        /// <param name="validator">The validator object for this ElbTabStructureEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();
			// A fields object passed in by the caller is used as given. Otherwise a fresh set is
			// created for this entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

            InitClassMembers();

            OnInitialized();
		}

        
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>
		/// Stamps audit columns by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is filled. The four fields registered for this entity
		/// are EtsId, Rowguid, TabName and TabOrder, and none of them matches a suffix, so the loop
		/// writes nothing unless other fields are present.
		/// </summary>
		private void SetAuditFields()
		{
			var conUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var prop in Fields.GetFieldNames())
			{
				// The Created* fields are written only while the entity is new, so later saves
				// never overwrite who created the row or when.
				if(this.IsNew)
				{
					if (prop.EndsWith("CreatedBy"))
					{
                        // A null user id leaves the field as it was instead of clearing it.
                        // GetCurrentUser is called twice, so the user is read once for the check
                        // and again for the value.
                        if (conUser.GetCurrentUser().UserId != null)
						    Fields[prop].CurrentValue =conUser.GetCurrentUser().UserId;
					}

					if (prop.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each field gets its own
						// call, so CreatedOn and UpdatedOn on one row can differ by a few ticks.
						Fields[prop].CurrentValue = DateTime.Now;
					}
				}

				// The Updated* fields are stamped on every save, for new rows as well as existing
				// ones.
				if (prop.EndsWith("UpdatedBy"))
				{
                    if (conUser.GetCurrentUser().UserId != null)
					    Fields[prop].CurrentValue = conUser.GetCurrentUser().UserId;
				}

				if (prop.EndsWith("UpdatedOn"))
				{
					Fields[prop].CurrentValue = DateTime.Now;
				}
			}					
		}

		public bool ByPassAutoAuditing{get; set;}

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region Class Property Declarations

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		/// <summary>The custom properties for the type of this entity instance.</summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ElbTabStructureEntity.CustomProperties;}}
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ElbTabStructureEntity.FieldsCustomProperties; }}

		/// <summary>Returns the RelationCollection needed to prefetch the entities of type ElbTabMetypeMapingEntity for the property ElbTabMetypeMapings.
		/// This property should be used to specify the prefetch path into this property. The entities returned have to be of type ElbTabMetypeMapingEntity</summary>
        /// <remarks>The RelationCollection has the right order for use in a PrefetchPathElement</remarks>
		public static IPrefetchPathElement2 PrefetchPathElbTabMetypeMapings
        {
            get
			{
				// This builds a new element on every access, and the 0 argument means no row limit
				// on the prefetch.
				return new PrefetchPathElement2(new EntityCollection<ElbTabMetypeMapingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbTabMetypeMapingEntityFactory))), (IEntityRelation)GetRelationsForField("ElbTabMetypeMapings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabStructureEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabMetypeMapingEntity, 0, null, null, null, null, "ElbTabMetypeMapings", RelationType.OneToMany);
			}
		}

		/// <summary>Returns the RelationCollection needed to prefetch the entities of type ElbVesselTabEntity for the property ElbVesselTabs.
		/// This property should be used to specify the prefetch path into this property. The entities returned have to be of type ElbVesselTabEntity</summary>
        /// <remarks>The RelationCollection has the right order for use in a PrefetchPathElement</remarks>
		public static IPrefetchPathElement2 PrefetchPathElbVesselTabs
        {
            get
			{
				return new PrefetchPathElement2(new EntityCollection<ElbVesselTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselTabEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselTabs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabStructureEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbVesselTabEntity, 0, null, null, null, null, "ElbVesselTabs", RelationType.OneToMany);
			}
		}

		/// <summary> The EtsId property of the Entity ElbTabStructure<br/><br/></summary>
		public virtual System.String EtsId
		{
			get { return (System.String)GetValue((int)ElbTabStructureFieldIndex.EtsId, true); }
			set	{ SetValue((int)ElbTabStructureFieldIndex.EtsId, value); }
		}
		/// <summary> The Rowguid property of the Entity ElbTabStructure<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbTabStructureFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbTabStructureFieldIndex.Rowguid, value); }
		}
		/// <summary> The TabName property of the Entity ElbTabStructure<br/><br/></summary>
		public virtual System.String TabName
		{
			get { return (System.String)GetValue((int)ElbTabStructureFieldIndex.TabName, true); }
			set	{ SetValue((int)ElbTabStructureFieldIndex.TabName, value); }
		}
		/// <summary> The TabOrder property of the Entity ElbTabStructure<br/><br/></summary>
		public virtual System.Nullable<System.Int32> TabOrder
		{
			// TabOrder is nullable, so a tab may have no order at all. Code that sorts tabs has to
			// decide where null values go.
			get { return (System.Nullable<System.Int32>)GetValue((int)ElbTabStructureFieldIndex.TabOrder, false); }
			set	{ SetValue((int)ElbTabStructureFieldIndex.TabOrder, value); }
		}

		/// <summary> Gets / Sets related entities of type 'ElbTabMetypeMapingEntity' to this entity using the relation: '0..*' related to a single instance of this type.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Property is generated by template.")]
		[TypeContainedAttribute(typeof(ElbTabMetypeMapingEntity))]
		public virtual EntityCollection<ElbTabMetypeMapingEntity> ElbTabMetypeMapings
		{
			// The collection is created on first access and bound to the child's "ElbTabStructure"
			// member. Because of this, reading the property is enough to allocate it and make
			// HasPopulatedMemberEntityCollections true.
			get { return GetOrCreateEntityCollection<ElbTabMetypeMapingEntity, ElbTabMetypeMapingEntityFactory>("ElbTabStructure", true, false, ref _elbTabMetypeMapings); }
		}
		/// <summary> Gets / Sets related entities of type 'ElbVesselTabEntity' to this entity using the relation: '0..*' related to a single instance of this type.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Property is generated by template.")]
		[TypeContainedAttribute(typeof(ElbVesselTabEntity))]
		public virtual EntityCollection<ElbVesselTabEntity> ElbVesselTabs
		{
			get { return GetOrCreateEntityCollection<ElbVesselTabEntity, ElbVesselTabEntityFactory>("ElbTabStructure", true, false, ref _elbVesselTabs); }
		}

        #endregion


        #region Included Code
		/// <summary> Gets a value indicating whether this instance is a sub type.</summary>
		/// <remarks>The value 'false' is always returned.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> Gets the EntityType enum typed value for this entity instance. </summary>
		/// <remarks>Is used for efficiency purposes in some framework classes.</remarks>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTabStructureEntity; } }
		
        /// <summary> The event that is raised whenever the validation status of the entity is changed.</summary>
        public event EventHandler ValidationChanged;

        /// <summary> Whether the entity is currently valid or not</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so setting the same
                // validity twice raises it once.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary> Validates the business rules, and informs the UI of the entity validity</summary>
        public bool ValidateThis()
        {
            // A rule reports an error by returning a non-empty string, which is stored against the
            // field named by the rule's key. An empty or null result never clears an error set
            // earlier, so errors persist until something else removes them.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged on all field errors present, not only on those the rules just
            // raised. A null or empty error map counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary> Sets the error for a field in the entity to the result provided here and raises property changed for that field.</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Runs before each save in a fixed order: audit fields are stamped first, then the rules
        /// are checked, then a missing key is generated. Stamping first means the rules see the
        /// audit values that will actually be written. Key generation comes last, so an entity that
        /// fails validation never uses up a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // With ByPassAutoAuditing set, the audit fields keep whatever values the caller gave
            // them. This lets imported or copied rows keep their original user and time stamps.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // ValidateThis runs every rule again and sets IsValidEntity, so a failed save raises
            // ValidationChanged for any UI listener before the exception is thrown.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                // The message lists one error per line for every field that currently has an
                // error, including errors set earlier through SetRelatedEntityFieldError. The
                // entity goes with the exception so a caller can find the failing instance.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            // A key is generated only for a new entity with exactly one primary key field, when
            // that field holds strings and is still null. A composite key, a non-string key or a
            // key the caller already set is left untouched, and so is an existing row.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether its scheme applies. If it
                            // declines, the key stays null and the save goes ahead with no value
                            // in the key field.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                String primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

	}
}
