///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.CSharpLLBLGenProHelpers
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents persistent-capable entities of type 'ENTOrderAuditEventTypeEntity'.<br/><br/></summary>
	[Serializable]
	public partial class ENTOrderAuditEventTypeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderAuditLogEntity> _entorderAuditLogs;

		/// <summary>
		/// These are field name to check pairs run by ValidateThis. A check that returns null or
		/// empty means the field passes. With no rules added, validity depends only on errors
		/// already set on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// This starts false, so IsValidEntity reports invalid until ValidateThis has run at least
		/// once.
		/// </summary>
		private bool _isValid = false;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EntorderAuditLogs</summary>
			public static readonly string EntorderAuditLogs = "EntorderAuditLogs";
		}

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ENTOrderAuditEventTypeEntity()
		{
			// This runs once per AppDomain, before the first instance is created and before the
			// static property getters are first used.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ENTOrderAuditEventTypeEntity()
			: base("ENTOrderAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTOrderAuditEventTypeEntity(IEntityFields2 fields)
			: base("ENTOrderAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ENTOrderAuditEventTypeEntity</param>
		public ENTOrderAuditEventTypeEntity(IValidator validator)
			: base("ENTOrderAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="oetId">PK value for ENTOrderAuditEventType which data should be fetched into this ENTOrderAuditEventType object</param>
		public ENTOrderAuditEventTypeEntity(System.String oetId) : base("ENTOrderAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key field value. Fetching the data is left to the adapter.
			this.OetId = oetId;
		}

		/// <summary>CTor</summary>
		/// <param name="oetId">PK value for ENTOrderAuditEventType which data should be fetched into this ENTOrderAuditEventType object</param>
		/// <param name="validator">The custom validator object for this ENTOrderAuditEventTypeEntity</param>
		public ENTOrderAuditEventTypeEntity(System.String oetId, IValidator validator) : base("ENTOrderAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is assigned inside InitClassEmpty before the key is set.
			this.OetId = oetId;
		}

		/// <summary>Private CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTOrderAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The Fast optimization mode skips this block entirely; it must stay in step with the
			// matching check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// This is read back under the same key and condition used in GetObjectData. With
				// Fast optimization neither side touches it, and the collection is left to the
				// base serialization.
				this._entorderAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderAuditLogEntity>)info.GetValue("_entorderAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderAuditLogEntity>));

				// Fixup runs only after the collection has been restored, so relations are rebuilt
				// with the member already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Custom Constructors

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection,
		/// it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// This string must match MemberNames.EntorderAuditLogs and the cases in
				// GetRelationsForField, SetRelatedEntity and UnsetRelatedEntity.
				case "EntorderAuditLogs":
					this.EntorderAuditLogs.Add((ENTOrderAuditLogEntity)entity);
					break;
				default:
					// Names not handled here are passed to the partial hook rather than ignored,
					// unlike SetRelatedEntity.
					OnSetRelatedEntityProperty(propertyName, entity);
    				break;
			}
		}
		
		/// <summary> Gets the ormrelation collection which maps between this entity and the entity that is related to this entity in a m:1 relation, and which
		/// is mapped onto the field specified. Useful for fetching related data.</summary>
		/// <param name="fieldName">Name of the field which maps onto the relation to fetch</param>
		/// <returns>related ormrelationcollection</returns>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ENTOrderAuditEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the ormrelation collection which maps between this entity and the entity that is related to this entity in a m:1 relation, and which
		/// is mapped onto the field specified. Useful for fetching related data. Static version, in case no instance of this entity is available.</summary>
		/// <param name="fieldName">Name of the field which maps onto the relation to fetch</param>
		/// <returns>related ormrelationcollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EntorderAuditLogs":
					// The audit log entries are joined on their OetId to this entity's key.
					toReturn.Add(Relations.ENTOrderAuditLogEntityUsingOetId);
					break;
				// An unknown name yields an empty collection, not an exception.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether properties which have a one way m:1 relation with other entities, have the related entity set which is referenced by the entity's foreign key (when the entity is dirty).</summary>
		/// <param name="propertyName">Name of a m:1 related entity property to check.</param>
		/// <returns>True if the property is a property of a m:1 related entity and no related entity object has been assigned, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			var propertyNameSwitch=propertyName;
			switch(propertyNameSwitch)
			{
				default:
					break;
			}
			// This entity declares no one-way m:1 relations, so the count stays 0 and the result
			// always comes from the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntorderAuditLogs":
					this.EntorderAuditLogs.Add((ENTOrderAuditLogEntity)relatedEntity);
					break;
				// Unknown field names are silently ignored.
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property on the current entity. If the property is a collection it will remove the related entity specified.</summary>
		/// <remarks>Used by delete.</remarks>
		/// <param name="relatedEntity">Entity which is currently set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">If the relation between the relatedEntity and the current entity is a m:1 relation, then setting 
		/// signalRelatedEntity to true will trigger signaling of the related entity's removal and will result in the proper handling of the synchronization of the referential relationship of the relatedEntity, otherwise not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntorderAuditLogs":
					base.PerformRelatedEntityRemoval(this.EntorderAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by foreign key fields in this instance.</summary>
		/// <returns>List with entity objects this object references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no foreign keys, so it references no other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on this entity by a composite primary key field or foreign key field.</summary>
		/// <returns>List of depending entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This is always empty: the audit logs reference this entity but are not treated as
			// depending on it here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the member entity collections which are of the entity type specified</summary>
		/// <returns>List with IEntityCollections which contain member entities of the type specified</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The audit log collection is the only member collection. Reading the property creates
			// it if absent.
			toReturn.Add(this.EntorderAuditLogs);
			return toReturn;
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The audit log collection is written only when it exists, holds at least one
				// entry and this entity is not marked for deletion; otherwise null is stored, so a
				// deserialized copy of a deleted or childless entity has no collection until the
				// getter creates one.
				info.AddValue("_entorderAuditLogs", ((this._entorderAuditLogs!=null) && (this._entorderAuditLogs.Count>0) && !this.MarkedForDeletion)?this._entorderAuditLogs:null);
			}
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		/// <summary>Gets the relationinfo for the referencing entity class for the relation to this entity. Useful for prefetch functions.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEntorderAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters logs by the current OetId. For a new entity whose key has not been
			// generated yet, the value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderAuditLogFields.OetId, null, ComparisonOperator.Equal, this.OetId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which can produce EntityFactory objects for this entity type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderAuditEventTypeEntityFactory));
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The custom property dictionaries are shared by all instances and are filled only
			// here. Each per-field dictionary starts empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the field names exactly, because lookups are made by field name.
			_fieldsCustomProperties.Add("OetCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OetCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OetName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OetUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OetUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTOrderAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh, empty field set is created, as for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			// The validator may be null, which means no custom validator is used.
			this.Validator = validator;
			// This runs after Fields is assigned, because member initialization and dependency
			// injection may read the fields.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENTOrderAuditEventTypeRelations Relations
		{
			// A new relations object is returned on every access.
			get { return new ENTOrderAuditEventTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// This is the shared static dictionary, so any change affects every instance.
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTOrderAuditLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEntorderAuditLogs
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "EntorderAuditLogs". Renaming that case would make this throw.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("EntorderAuditLogs")[0], (int)EntityType.ENTOrderAuditEventTypeEntity, (int)EntityType.ENTOrderAuditLogEntity, 0, null, null, null, null, "EntorderAuditLogs", RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The OetCreatedBy property of the Entity ENTOrderAuditEventType</summary>
		public virtual System.String OetCreatedBy
		{
			get { return (System.String)GetValue((int)ENTOrderAuditEventTypeFieldIndex.OetCreatedBy, true); }
			set	{ SetValue((int)ENTOrderAuditEventTypeFieldIndex.OetCreatedBy, value); }
		}

		/// <summary> The OetCreatedOn property of the Entity ENTOrderAuditEventType</summary>
		public virtual System.DateTime OetCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTOrderAuditEventTypeFieldIndex.OetCreatedOn, true); }
			set	{ SetValue((int)ENTOrderAuditEventTypeFieldIndex.OetCreatedOn, value); }
		}

		/// <summary> The OetId property of the Entity ENTOrderAuditEventType</summary>
		public virtual System.String OetId
		{
			get { return (System.String)GetValue((int)ENTOrderAuditEventTypeFieldIndex.OetId, true); }
			set	{ SetValue((int)ENTOrderAuditEventTypeFieldIndex.OetId, value); }
		}

		/// <summary> The OetName property of the Entity ENTOrderAuditEventType</summary>
		public virtual System.String OetName
		{
			get { return (System.String)GetValue((int)ENTOrderAuditEventTypeFieldIndex.OetName, true); }
			set	{ SetValue((int)ENTOrderAuditEventTypeFieldIndex.OetName, value); }
		}

		/// <summary> The OetUpdatedBy property of the Entity ENTOrderAuditEventType</summary>
		public virtual System.String OetUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTOrderAuditEventTypeFieldIndex.OetUpdatedBy, true); }
			set	{ SetValue((int)ENTOrderAuditEventTypeFieldIndex.OetUpdatedBy, value); }
		}

		/// <summary> The OetUpdatedOn property of the Entity ENTOrderAuditEventType</summary>
		public virtual System.DateTime OetUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTOrderAuditEventTypeFieldIndex.OetUpdatedOn, true); }
			set	{ SetValue((int)ENTOrderAuditEventTypeFieldIndex.OetUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity ENTOrderAuditEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTOrderAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENTOrderAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ENTOrderAuditLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(ENTOrderAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderAuditLogEntity> EntorderAuditLogs
		{
			// This creates the collection on first access and stores it in the backing field, so
			// the property never returns null. The backing field itself can still be null before
			// that first access.
			get { return GetOrCreateEntityCollection<ENTOrderAuditLogEntity, ENTOrderAuditLogEntityFactory>("ENTOrderAuditEventType", true, false, ref this._entorderAuditLogs); }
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
			get { return (int)EntityType.ENTOrderAuditEventTypeEntity; }
		}

		#endregion

		#region Custom Entity code

	    /// <summary> The relationships that exist with logical columns defined in this Entity
		/// </summary>
		/// <returns>List of Entity Relation objects that defines the relationships between this entity's logical columns</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{		
			// A new relations object is built on each call.
			return new ENTOrderAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>
		///  Adds the member collections to a queue, for use with (typically) the DataAccessAdapter's SaveEntity
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
		    base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueues here must match the order of dequeues in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. Base
			// entries come first on every side; enqueuing this collection before the base call
			// would hand each collection to the wrong owner.
			collectionsQueue.Enqueue(this._entorderAuditLogs);
		}
		
		/// <summary>
		///  Gets the member collections from a queue, for use with (typically) the DataAccessAdapter's FetchEntity. Must produce the same sequence of sets as AddToMemberEntityCollectionsQueue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues exactly one item, matching the single enqueue in
			// AddToMemberEntityCollectionsQueue. The cast fails if the queue order was disturbed.
			this._entorderAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderAuditLogEntity>)collectionsQueue.Dequeue();
		}

        /// <summary>
        /// Determines whether this entity instance has populated any member collections.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has populated member collections; otherwise, <c>false</c>.
        /// </returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool hasCollections = false;
            // This checks the backing field rather than the property, so reading it does not
            // create an empty collection as a side effect.
            hasCollections |= this._entorderAuditLogs != null;
            return hasCollections || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates a queue which stores the newly created EntityCollection objects</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">Required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // One required flag is consumed per member collection, after the base class has
            // consumed its own. When the flag is false, null is queued so that the queue positions
            // stay aligned with the other queue methods.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? 
                new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTOrderAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderAuditLogEntityFactory))) : 
                null);
        }

	    /// <summary>
	    /// Retrieves the related entities of this entity, where this entity is the referenced entity. Is type unsafe.
	    /// </summary>
	    /// <returns></returns>
	    protected override Dictionary<string, object> GetRelatedData()
	    {
		    var toReturn = new Dictionary<string, object>();
			// The raw backing field is returned, so the value may be null when the collection was
			// never accessed or fetched.
			toReturn.Add("EntorderAuditLogs", this._entorderAuditLogs);
		    return toReturn;
	    }
		#endregion
		
		#region Included Code

		#endregion
	}
}
