using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselOfficeGroup'.<br/><br/></summary>
	[Serializable]
	public partial class VesselOfficeGroupEntity : CommonEntityBase
	{
		/// <summary>
		/// Created lazily by the Vessels getter; stays null until first read, and the queue and
		/// serialization code depend on that.
		/// </summary>
		private EntityCollection<VesselEntity>	_vessels;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
        /// <summary>
        /// Keyed by field name, so each field holds at most one rule; adding a second under the
        /// same key throws.
        /// </summary>
        private readonly Dictionary<string, Func<String>> _validationRules = new Dictionary<string, Func<String>>();


		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesselOfficeGroupEntity()
		{
			// Runs once per type, so the custom property tables are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselOfficeGroupEntity():base("VesselOfficeGroupEntity")
		{
			// Every public constructor goes through InitClassEmpty, so Fields exist before any
			// property is set.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselOfficeGroupEntity(IEntityFields2 fields):base("VesselOfficeGroupEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselOfficeGroupEntity</param>
		public VesselOfficeGroupEntity(IValidator validator):base("VesselOfficeGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor. Will fetch from the persistent storage the Entity of type 'VesselOfficeGroup' which has to be dropped in the passed context.</summary>
		/// <param name="ogrId">PK value for VesselOfficeGroup which data should be fetched into this VesselOfficeGroup object</param>
		public VesselOfficeGroupEntity(System.String ogrId):base("VesselOfficeGroupEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only fills the field; this constructor itself reads nothing from
			// storage.
			this.OgrId = ogrId;
		}
		/// <summary> CTor. Will fetch from the persistent storage the Entity of type 'VesselOfficeGroup' which has to be dropped in the passed context.</summary>
		/// <param name="ogrId">PK value for VesselOfficeGroup which data should be fetched into this VesselOfficeGroup object</param>
		/// <param name="validator">The custom validator object for this VesselOfficeGroupEntity</param>
		public VesselOfficeGroupEntity(System.String ogrId, IValidator validator):base("VesselOfficeGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.OgrId = ogrId;
		}


		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselOfficeGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related collection is not written by GetObjectData, so it is not
			// read here either; both sides must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessels = (EntityCollection<VesselEntity>)info.GetValue("_vessels", typeof(EntityCollection<VesselEntity>));
				
				// Only called on this path; in Fast mode the base class handles the fix-up.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity (if the 'propertyname' is a 1:1 relation)</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				// Vessels is a one-to-many collection, so the entity is added to it rather than
				// assigned.
				case "Vessels": Vessels.Add((VesselEntity)entity); break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets a relationcollection which represents all relations for fieldname <param name="fieldName"></param></summary>
		/// <returns>RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a relationcollection which represents all relations for fieldname <param name="fieldname"></param>.</summary>
		/// <returns>RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "Vessels":
					// The one relation: vessels point back to this group through their VesGroup
					// field.
					relations.Add(VesselOfficeGroupEntity.Relations.VesselEntityUsingVesGroup);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be examined. Can be null, in which case the method will check if the entity has any single-sided relations</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so only the base result
					// counts.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity</param>
		/// <param name="relatedEntity">Entity to set as an related entity property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessels":
					Vessels.Add((VesselEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. For internal use only. In case of a 1:N relation, the referenced object
		/// can be an orphan if the relation isn't set to cascade, for this reason a flag is present to conditionaly remove the related entity from the
		/// currect object. In most cases the referenced object is being deleted and therefore not orphaned.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will remove the relation between the referenced object and itself (by foreign key)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessels":
					// The flag decides whether the vessel's foreign key to this group is also
					// cleared.
					base.PerformRelatedEntityRemoval(Vessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a collection of IEntity2 instances which are related to the current entity and depend on it for the ObjectState.Dirty state. 
		/// These entities will not be saved when this entity is saved, but will have a check run that checks if they can be saved.</summary>
		/// <returns>List with zero or more IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity is on the side this one depends on, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Returns a collection of  IEntity2 instances which depend on this entity for their ObjectState.Dirty state. These related entities of the current entity
		/// will have a save check in when this entity is saved.</summary>
		/// <returns>List with zero or more IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

        /// <summary>
        /// Gets all related data objects, relatedField should be a property of the current Entity
        /// </summary>
        /// <returns>List with zero or more IEntityCollection2 instances, is a combination of properies on this object</returns>
        /// <remarks>Used by DataAccessAdapter.SaveEntityGraph</remarks>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            // Reading Vessels creates the collection if it is null, so the list never holds a null
            // entry.
            toReturn.Add(this.Vessels);
            return toReturn; 
        }

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as null
				// to keep the payload small.
				info.AddValue("_vessels", ((_vessels != null) && (_vessels.Count > 0) && !this.MarkedForDeletion) ? _vessels : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations of this entity with a particular entityname. Used by the DataAccessAdapter to be able to fetch related entities with prefetch</summary>
		/// <returns>An IEntityRelation of all RelationClasses related to this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Creates a new relations object on each call; none are cached.
			return new VesselOfficeGroupRelations().GetAllRelations();
		}

		/// <summary>IRelationPredicateBucket  object which is for the relation this entity has with the passed relatedEntityType. Only for PrefetchPath elements.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches vessels whose VesGroup equals this OgrId; while OgrId is null it compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesGroup, null, ComparisonOperator.Equal, this.OgrId));
			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for creating IEntity instances.</summary>
		/// <returns>IEntityFactory instance.</returns>
		/// <remarks>See remarks at base class IEntityFactoryCore for more info.</remarks>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeGroupEntityFactory)); }
		/// <summary>Adds to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Items are taken out in the same order they are put in here, matching
			// GetFromMemberEntityCollectionsQueue; a null collection is put in as null.
			collectionsQueue.Enqueue(_vessels);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must dequeue in the same order the base class and AddToMemberEntityCollectionsQueue
			// enqueue, or the collections end up in the wrong fields.
			_vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>) collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether [has populated member entity collections].</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool dataFound = false;
			// Counts an allocated collection as populated even when it is empty.
			dataFound |= _vessels != null;
			return dataFound || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken per collection; false puts in null so the queue positions stay
			// lined up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))) : null);
		}

		/// <summary>Gets the related entities of a certain type, referenced by property with the name specified, of the<br/>
		/// current instance</summary>
		/// <returns>Property Value, which will be a single instance in case of 1:1 or m:1, and a collection in case of 1:n or m:n
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Returns the field rather than the property, so the value may be null and no
			// collection is created.
			toReturn.Add("Vessels", _vessels);
			return toReturn;
		}

		/// <summary>Initializes this instance.</summary>
		/// <remarks>Called from all constructors except deserialization constructor.</remarks>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level table stays empty; each field gets its own empty table, one per
			// mapped field.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();	
			_fieldsCustomProperties.Add("OgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();	
			_fieldsCustomProperties.Add("OgrName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();	
			_fieldsCustomProperties.Add("OgrOpsMan", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();	
			_fieldsCustomProperties.Add("OgrTechMan", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();	
			_fieldsCustomProperties.Add("OgrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();	
			_fieldsCustomProperties.Add("OgrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();	
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary>Creates an empty, new entity.</summary>
		/// <param name="validator">Validator to use</param>
		/// <param name="fields">Fields collection to use.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are; otherwise a fresh set is made for a new
			// entity.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselOfficeGroupRelations Relations
		{
			// A new instance on every read; it holds no state.
			get { return new VesselOfficeGroupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessels
		{
			// Relation at index 0 is the only one GetRelationsForField returns for Vessels.
			get { return new PrefetchPathElement2(new EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the custom properties hashtable (containing all name-value pairs per field which are custom attached to this entity)</summary>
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

		/// <summary>Gets the custom properties hashtable (containing custom properties per field) of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties;}
		}

		/// <summary> The OgrId property of the Entity VesselOfficeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselOfficeGroup"."OgrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OgrId
		{
			// OgrId is the key, VarChar(20); a generated key must fit in that length.
			get { return (System.String)GetValue((int)VesselOfficeGroupFieldIndex.OgrId, true); }
			set	{ SetValue((int)VesselOfficeGroupFieldIndex.OgrId, value); }
		}

		/// <summary> The OgrName property of the Entity VesselOfficeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselOfficeGroup"."OgrName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OgrName
		{
			get { return (System.String)GetValue((int)VesselOfficeGroupFieldIndex.OgrName, true); }
			set	{ SetValue((int)VesselOfficeGroupFieldIndex.OgrName, value); }
		}

		/// <summary> The OgrOpsMan property of the Entity VesselOfficeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselOfficeGroup"."OgrOpsMan".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OgrOpsMan
		{
			get { return (System.String)GetValue((int)VesselOfficeGroupFieldIndex.OgrOpsMan, true); }
			set	{ SetValue((int)VesselOfficeGroupFieldIndex.OgrOpsMan, value); }
		}

		/// <summary> The OgrTechMan property of the Entity VesselOfficeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselOfficeGroup"."OgrTechMan".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OgrTechMan
		{
			get { return (System.String)GetValue((int)VesselOfficeGroupFieldIndex.OgrTechMan, true); }
			set	{ SetValue((int)VesselOfficeGroupFieldIndex.OgrTechMan, value); }
		}

		/// <summary> The OgrUpdatedBy property of the Entity VesselOfficeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselOfficeGroup"."OgrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OgrUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselOfficeGroupFieldIndex.OgrUpdatedBy, true); }
			set	{ SetValue((int)VesselOfficeGroupFieldIndex.OgrUpdatedBy, value); }
		}

		/// <summary> The OgrUpdatedOn property of the Entity VesselOfficeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselOfficeGroup"."OgrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> OgrUpdatedOn
		{
			// The second argument is false here, unlike the other getters, because this is the one
			// nullable column; null is returned as null, not as a default value.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselOfficeGroupFieldIndex.OgrUpdatedOn, false); }
			set	{ SetValue((int)VesselOfficeGroupFieldIndex.OgrUpdatedOn, value); }
		}
		/// <summary> The Rowguid property of the Entity VesselOfficeGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselOfficeGroup"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselOfficeGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselOfficeGroupFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has a 1:n relation with this entity (there is a N:1 relation specified with VesselEntity). The N side is the
		/// referencing side of the relation, so releated entities are related to this entity with a N:1 relationship.<br/></summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> Vessels
		{
			// Created on first read and stored in _vessels; "VesselOfficeGroup" is the property
			// name the vessel side uses for this relation.
			get	{ return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("VesselOfficeGroup", true, false, ref _vessels); }
		}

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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeGroupEntity; }
		}

		#endregion

		#region Custom Entity code

		/// <summary>Method which will be called from the entity after it has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event System.EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually changes, not on every assignment.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        // Handlers run synchronously during ValidateThis, and so during a save.
                        ValidationChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }
		#endregion

		#region Included code

		#endregion
	}
}
