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
	/// <summary>Entity class which represents the entity 'CrewPolicyDetail'.<br/><br/></summary>
	[Serializable]
	public partial class CrewPolicyDetailEntity : CommonEntityBase
	{
		private CrewPolicyAssignmentEntity _crewPolicyAssignment;
		private CrewPolicyHeaderEntity _crewPolicyHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the <see cref="CrewPolicyDetailEntity"/> class. </summary>
		static CrewPolicyDetailEntity()
		{
			// Runs once per type, before any instance exists, so the custom property tables are
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPolicyDetailEntity"/> class. </summary>
		public CrewPolicyDetailEntity() : base("CrewPolicyDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewPolicyDetailEntity"/> class. </summary>
		/// <param name="fields">Fields object to use for this entity. Will be empty after the constructor.</param>
		/// <remarks>For framework usage.</remarks>
		public CrewPolicyDetailEntity(IEntityFields2 fields) : base("CrewPolicyDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewPolicyDetailEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this CrewPolicyDetailEntity</param>
		public CrewPolicyDetailEntity(IValidator validator) : base("CrewPolicyDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewPolicyDetailEntity"/> class.</summary>
		/// <param name="sfiId">PK value for CrewPolicyDetail which data should be fetched into this CrewPolicyDetail object</param>
		public CrewPolicyDetailEntity(System.String sfiId) : base("CrewPolicyDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here. Nothing in this constructor fetches data.
			SfiId = sfiId;
		}
		/// <summary> Initializes a new instance of the <see cref="CrewPolicyDetailEntity"/> class.</summary>
		/// <param name="sfiId">PK value for CrewPolicyDetail which data should be fetched into this CrewPolicyDetail object</param>
		/// <param name="validator">The custom validator object for this CrewPolicyDetailEntity</param>
		public CrewPolicyDetailEntity(System.String sfiId, IValidator validator) : base("CrewPolicyDetailEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is in place before SfiId is set, so it sees the assignment.
			SfiId = sfiId;
		}
		/// <summary> Private constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#pragma warning disable 168
		#pragma warning restore 168
		protected CrewPolicyDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the references are not in the stream, so both related fields
			// stay null after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPolicyAssignment = (CrewPolicyAssignmentEntity)info.GetValue("_crewPolicyAssignment", typeof(CrewPolicyAssignmentEntity));
				if(_crewPolicyAssignment!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is rebuilt
					// here for each related entity that came back.
					_crewPolicyAssignment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPolicyHeader = (CrewPolicyHeaderEntity)info.GetValue("_crewPolicyHeader", typeof(CrewPolicyHeaderEntity));
				if(_crewPolicyHeader!=null)
				{
					_crewPolicyHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after both references are restored so the base can rebuild its field state
				// around them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewPolicyDetailRelations Relations { get { return new CrewPolicyDetailRelations(); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPolicyAssignment' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyAssignment
		{
			// Indexing [0] needs GetRelationsForField to know "CrewPolicyAssignment". An unknown
			// name returns an empty collection, and indexing it throws.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyAssignment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyAssignmentEntity, 0, null, null, null, null, "CrewPolicyAssignment", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPolicyHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPolicyHeader
		{
			// Same dependency as above, on the name "CrewPolicyHeader".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPolicyHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyHeaderEntity, 0, null, null, null, null, "CrewPolicyHeader", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary> The field custom properties for this entity type.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> The field custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary> Gets / sets the Rowguid property. <br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPolicyDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPolicyDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the SfaId property. <br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 30.<br/></summary>
		public virtual System.String SfaId
		{
			get { return (System.String)GetValue((int)CrewPolicyDetailFieldIndex.SfaId, true); }
			set	{ SetValue((int)CrewPolicyDetailFieldIndex.SfaId, value); }
		}

		/// <summary> Gets / sets the SfiId property. <br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 30.<br/>Table Primary Key field [SpPolicyAssignmentDetail].[SfiId]<br/>Clustered index: SpPolicyAssignmentDetail_IX_SfiId_SfaId_SfpId</summary>
		public virtual System.String SfiId
		{
			get { return (System.String)GetValue((int)CrewPolicyDetailFieldIndex.SfiId, true); }
			set	{ SetValue((int)CrewPolicyDetailFieldIndex.SfiId, value); }
		}

		/// <summary> Gets / sets the SfiIsPolicyAgreed property. <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		public virtual System.Boolean SfiIsPolicyAgreed
		{
			get { return (System.Boolean)GetValue((int)CrewPolicyDetailFieldIndex.SfiIsPolicyAgreed, true); }
			set	{ SetValue((int)CrewPolicyDetailFieldIndex.SfiIsPolicyAgreed, value); }
		}

		/// <summary> Gets / sets the SfiPolicyAgreedFromIp property. <br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/></summary>
		public virtual System.String SfiPolicyAgreedFromIp
		{
			get { return (System.String)GetValue((int)CrewPolicyDetailFieldIndex.SfiPolicyAgreedFromIp, true); }
			set	{ SetValue((int)CrewPolicyDetailFieldIndex.SfiPolicyAgreedFromIp, value); }
		}

		/// <summary> Gets / sets the SfiPolicyAgreedOn property. <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></summary>
		public virtual System.Nullable<System.DateTime> SfiPolicyAgreedOn
		{
			// The two date fields are nullable and pass false, unlike the non-nullable getters,
			// which pass true.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPolicyDetailFieldIndex.SfiPolicyAgreedOn, false); }
			set	{ SetValue((int)CrewPolicyDetailFieldIndex.SfiPolicyAgreedOn, value); }
		}

		/// <summary> Gets / sets the SfiPolicyAssignedOn property. <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></summary>
		public virtual System.Nullable<System.DateTime> SfiPolicyAssignedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPolicyDetailFieldIndex.SfiPolicyAssignedOn, false); }
			set	{ SetValue((int)CrewPolicyDetailFieldIndex.SfiPolicyAssignedOn, value); }
		}

		/// <summary> Gets / sets the SfpId property. <br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 30.<br/></summary>
		public virtual System.String SfpId
		{
			get { return (System.String)GetValue((int)CrewPolicyDetailFieldIndex.SfpId, true); }
			set	{ SetValue((int)CrewPolicyDetailFieldIndex.SfpId, value); }
		}

		/// <summary> Gets the single related entity of type 'CrewPolicyAssignmentEntity' which is related to this entity. <br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPolicyAssignmentEntity CrewPolicyAssignment
		{
			get { return _crewPolicyAssignment; }
			set 
			{
				// While deserializing, the reference is wired up directly instead of through the
				// navigator, which would also notify the related entity's collection.
				if(IsDeserializing)
				{
					SetupSyncCrewPolicyAssignment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPolicyDetails", "CrewPolicyAssignment", _crewPolicyAssignment, true); 
				}
			}
		}
		/// <summary> Gets the single related entity of type 'CrewPolicyHeaderEntity' which is related to this entity. <br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPolicyHeaderEntity CrewPolicyHeader
		{
			get { return _crewPolicyHeader; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncCrewPolicyHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPolicyDetails", "CrewPolicyHeader", _crewPolicyHeader, true); 
				}
			}
		}
		
		/// <summary>Returns the type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyDetailEntity; } }

		/// <summary>Gets or sets the InheritanceHierarchyType. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK value drops the related entity it no longer matches. That entity is
			// told, and the FK field keeps the new value, because resetFKFields is false.
			switch((CrewPolicyDetailFieldIndex)fieldIndex)
			{
				case CrewPolicyDetailFieldIndex.SfaId:
					DesetupSyncCrewPolicyAssignment(true, false);
					break;
				case CrewPolicyDetailFieldIndex.SfpId:
					DesetupSyncCrewPolicyHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPolicyAssignment":
					this.CrewPolicyAssignment = (CrewPolicyAssignmentEntity)entity;
					break;
				case "CrewPolicyHeader":
					this.CrewPolicyHeader = (CrewPolicyHeaderEntity)entity;
					break;
				default:
					// Unknown names go to the partial hook, and nothing is set here.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field index passed in.</summary>
		/// <param name="fieldName">Name of the field of which the entity type is requested</param>
		/// <returns>Set of relations which apply to the field passed in.</returns>
		/// <remarks>Currently only used in authorization, to gain the relations which apply for the passed in field</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the RelationCollection for a foreign key combination specified by the parameters. Used for authorization</summary>
		/// <param name="fieldName">Name of the field of which the entity type is requested</param>
		/// <remarks>A foreign key combination can be and is in most cases.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unrecognised field name yields an empty collection, not null.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPolicyAssignment":
					toReturn.Add(Relations.CrewPolicyAssignmentEntityUsingSfaId);
					break;
				case "CrewPolicyHeader":
					toReturn.Add(Relations.CrewPolicyHeaderEntityUsingSfpId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if relations defined as being one-way are all set. Throws exception if not.</summary>
		/// <param name="propertyName">Name of Property to avoid given, or empty to not avoid any.</param>
		/// <remarks>Used internally by the SaveEntity() method.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNotSetRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are counted here, so the result is whatever the base
					// reports.
					return (numberOfNotSetRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the passed in related entity to the internal member pointing to it. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity of type 'CrewPolicyAssignmentEntity'.</param>
		/// <param name="fieldName">Name of field mapping onto relating entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPolicyAssignment":
					SetupSyncCrewPolicyAssignment(relatedEntity);
					break;
				case "CrewPolicyHeader":
					SetupSyncCrewPolicyHeader(relatedEntity);
					// Unknown field names are ignored silently.
					break;

				default:
					break;
			}
		}
		/// <summary>Unsets the passed in related entity of type entityType, if the entity currently points to it</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of field mapping onto relating entity</param>
		/// <param name="signalRelatedEntityManyToOne">Flag used for breaking 2-way bi-directional relationships to avoid loops. Internal use only.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPolicyAssignment":
					// The unset comes from the related side, so it is not signalled back, which
					// avoids a loop. The FK field is reset to match the removed reference.
					DesetupSyncCrewPolicyAssignment(false, true);
					break;
				case "CrewPolicyHeader":
					DesetupSyncCrewPolicyHeader(false, true);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Collection of all entities which have a 1:1 relation to this entity.</summary>
		/// <returns>A list of '1' entities with field(s) relating to the fields of this entity</returns>
		/// <remarks>It will not fetch them from the datasource, so all entities in this set will be newly created, unless they're already in the context.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collection of all entities of type 'CrewPolicyAssignment' and 'CrewPolicyHeader' which this entity has a foreign key relation with.</summary>
		/// <returns>A list of relating '1' entities</returns>
		/// <remarks>It will not fetch them from the datasource, so all entities in this set will be newly created, unless they're already in the context. 
		/// The entities in the returned list are referenced by the entity through the property named after the member name.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are set are listed, so the save logic sees no null
			// entries.
			if(_crewPolicyAssignment!=null)
			{
				toReturn.Add(_crewPolicyAssignment);
			}
			if(_crewPolicyHeader!=null)
			{
				toReturn.Add(_crewPolicyHeader);
			}
			return toReturn;
		}

		/// <summary>Collection of all 1:n related entities, grouped by the name of the field in the resultset they are mapped on and the related entity type.</summary>
		/// <returns>A list of collections wrapped in a group object, with the n related entities</returns>
		/// <remarks>It will not fetch new data from the persistent storage: only entities already present in the context are returned.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This check must match the one in the deserialization constructor. Both sides have to
			// read and write the same keys, or deserialization fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for both related references, so
				// the deserialized copy carries no links to them.
				info.AddValue("_crewPolicyAssignment", (!this.MarkedForDeletion?_crewPolicyAssignment:null));
				info.AddValue("_crewPolicyHeader", (!this.MarkedForDeletion?_crewPolicyHeader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets an array of all relations this entity type has. </summary>
		/// <returns> An array of all relations this entity type has. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPolicyDetailRelations().GetAllRelations();
		}

		/// <summary> Gets the predicate for the unique key member fields.
        /// This method will return predicates for member fields in m_fields. Use this method only if you need access to member fields which are not
        /// mapped onto fields of this entity. </summary>
		/// <returns>Ready to use IPredicateExpression to use in a relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyAssignment()
		{
			var bucket = new RelationPredicateBucket();
			// The predicate uses SfaId as it is now. A null SfaId compares against null rather
			// than failing here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyAssignmentFields.SfaId, null, ComparisonOperator.Equal, this.SfaId));
			return bucket;
		}

		/// <summary> Gets the predicate for the unique key member fields.
        /// This method will return predicates for member fields in m_fields. Use this method only if you need access to member fields which are not
        /// mapped onto fields of this entity. </summary>
		/// <returns>Ready to use IPredicateExpression to use in a relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPolicyHeader()
		{
			var bucket = new RelationPredicateBucket();
			// Built from the current SfpId, in the same way as the assignment predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPolicyHeaderFields.SfpId, null, ComparisonOperator.Equal, this.SfpId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		/// <returns>the entity instance created</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPolicyDetailEntityFactory));
		}

		/// <summary> Adds the member collections to queue of collections, queue of required objects.</summary>
		/// <param name="collectionsQueue">queue of collections where the member to-many collections are added to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToBackReferencedCollectionsQueue
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets from member collections queue, queue of required objects.</summary>
		/// <param name="collectionsQueue">The queue with collections to fetch for.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromBackReferencedCollectionsQueue
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // __LLBLGENPRO_USER_CODE_REGION_END
		}

        /// <summary>Determines whether this entity has populated member entity collections. Entities in this collection are not subject to cascading save or refetch logic.</summary>
        /// <returns>false, as this entity always returns false for this method.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // Always defers to the base, because this entity owns no member collections.
            return /*__LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberCollections*/ false || /*__LLBLGENPRO_USER_CODE_REGION_END*/ base.HasPopulatedMemberEntityCollections();
        }

		/// <summary> Will create a member entity collections queue, and a queue of bools indicating whether the collection has been populated
		/// by way of a SyncQueuedCollections run.</summary>
		/// <param name="collectionsQueue">The queue to enqueue new collections to</param>
		/// <param name="requiredQueue">The queue to enqueue the boolean flag in indicating whether the collection has been requested as being required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateManyToManyCollectionsQueue
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Returns the entity type hierarchy as a dictionary of directions, related entity instances
		/// and relation descriptions. 
		/// Used for save/refetch procedure.
		/// </summary>
		/// <returns>Dictionary with key: role of an entity; value: Tuple: first entity in the graph, second entity
		/// in the graph, third the relation description.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Unlike the dependent list, null references are included here as values under their
			// role names.
			toReturn.Add("CrewPolicyAssignment", _crewPolicyAssignment);
			toReturn.Add("CrewPolicyHeader", _crewPolicyHeader);
			return toReturn;
		}


		/// <summary>PerformDependencyInjection() of the class</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table, so a lookup by any field name declared here
			// finds an entry instead of throwing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfiIsPolicyAgreed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfiPolicyAgreedFromIp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfiPolicyAgreedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfiPolicyAssignedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfpId", fieldHashtable);
		}

		/// <summary>Desets the sync for the passed in affected entity. Will recursively call for its own relation setup.</summary>
		/// <param name="signalRelatedEntity">If false, it won't signal the passed in relatedEntity but it will desync this entity from the relatedEntity</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields of the relation for the relationToUse parameter</param>
		private void DesetupSyncCrewPolicyAssignment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPolicyAssignment, new PropertyChangedEventHandler(OnCrewPolicyAssignmentPropertyChanged), "CrewPolicyAssignment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyDetailRelations.CrewPolicyAssignmentEntityUsingSfaIdStatic, true, signalRelatedEntity, "CrewPolicyDetails", resetFKFields, new int[] { (int)CrewPolicyDetailFieldIndex.SfaId } );		
			_crewPolicyAssignment = null;
		}

		/// <summary>Sets the related entity property to the passed in affected entity. Will synch the fields in this entity using the FK fields in the
		/// passed in affected entity and the setup of the relation (so which fields point to each other)</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <remarks>Affected entity is identified by the relation to use. A OneToOne thus potentially affects 2 entities.</remarks>
		private void SetupSyncCrewPolicyAssignment(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so no desync and resync happens and
			// the FK fields are not touched.
			if(_crewPolicyAssignment==relatedEntity)
			{
				return;
			}
			// The previous entity is detached and its FK value reset before the new one is synced,
			// so two references are never held at once.
			DesetupSyncCrewPolicyAssignment(true, true);
			_crewPolicyAssignment = (CrewPolicyAssignmentEntity)relatedEntity;
			// Syncing copies the related entity's key into SfaId. The empty array means no fields
			// are watched for change notification.
			base.PerformSetupSyncRelatedEntity(_crewPolicyAssignment, new PropertyChangedEventHandler( OnCrewPolicyAssignmentPropertyChanged ), "CrewPolicyAssignment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyDetailRelations.CrewPolicyAssignmentEntityUsingSfaIdStatic, true, new string[] {  } );
		}

		/// <summary> Event handler for catching the PropertyChanged event of affected entity of relation CrewPolicyDetailEntity.CrewPolicyAssignment (one to one)</summary>
		/// <param name="sender">Object sending the event: the affected entity of relation CrewPolicyDetailEntity.CrewPolicyAssignment</param>
		/// <param name="e">Event data object.</param>
		private void OnCrewPolicyAssignmentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the sync for the passed in affected entity. Will recursively call for its own relation setup.</summary>
		/// <param name="signalRelatedEntity">If false, it won't signal the passed in relatedEntity but it will desync this entity from the relatedEntity</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields of the relation for the relationToUse parameter</param>
		private void DesetupSyncCrewPolicyHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPolicyHeader, new PropertyChangedEventHandler(OnCrewPolicyHeaderPropertyChanged), "CrewPolicyHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyDetailRelations.CrewPolicyHeaderEntityUsingSfpIdStatic, true, signalRelatedEntity, "CrewPolicyDetails", resetFKFields, new int[] { (int)CrewPolicyDetailFieldIndex.SfpId } );		
			_crewPolicyHeader = null;
		}

		/// <summary>Sets the related entity property to the passed in affected entity. Will synch the fields in this entity using the FK fields in the
		/// passed in affected entity and the setup of the relation (so which fields point to each other)</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <remarks>Affected entity is identified by the relation to use. A OneToOne thus potentially affects 2 entities.</remarks>
		private void SetupSyncCrewPolicyHeader(IEntityCore relatedEntity)
		{
			if(_crewPolicyHeader==relatedEntity)
			{
				return;
			}
			// Same order as for the assignment: the old header is detached before the new header
			// is attached, and the new key flows into SfpId.
			DesetupSyncCrewPolicyHeader(true, true);
			_crewPolicyHeader = (CrewPolicyHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewPolicyHeader, new PropertyChangedEventHandler( OnCrewPolicyHeaderPropertyChanged ), "CrewPolicyHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyDetailRelations.CrewPolicyHeaderEntityUsingSfpIdStatic, true, new string[] {  } );
		}

		/// <summary> Event handler for catching the PropertyChanged event of affected entity of relation CrewPolicyDetailEntity.CrewPolicyHeader (one to one)</summary>
		/// <param name="sender">Object sending the event: the affected entity of relation CrewPolicyDetailEntity.CrewPolicyHeader</param>
		/// <param name="e">Event data object.</param>
		private void OnCrewPolicyHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPolicyDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields) 
		{
			OnInitializing();
			// Fields passed by the framework are used as they are. Otherwise a fresh, empty field
			// set is created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and simply means no custom validator.
			Validator = validator;

			// Dependency injection runs after Fields is set, so injected code can rely on fields
			// being present.
			InitClassMembers();

			OnInitialized();
		}

		#region Included Code

		/// <summary>
		/// The rules are keyed by field name, and each one returns an error message, or null or
		/// empty when the field passes. No rule is added in this file.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when validation is triggered.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when validity actually flips, not on every
				// validation run.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read and invoked in one step. An unsubscribe from another
					// thread in between is not guarded against.
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the state of the ICrewPolicyDetail object.
		/// </summary>
		/// <returns>True if valid otherwise false.</returns>
		public bool ValidateThis()
		{
			var rules = _validationRules;
			foreach (var kvp in rules)
			{
				var result = kvp.Value();
				
				// Alert any error to user interface
				if (!String.IsNullOrEmpty(result))
				{
					// The error is recorded first and the change is raised afterwards, so a bound
					// view reads the new error when it refreshes.
					SetEntityFieldError(kvp.Key, result, false); 
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is judged from every field error recorded on the entity. This includes
			// errors set through SetRelatedEntityFieldError, not only those produced by the rules
			// above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
	
		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator on every save. The
			// locator must be configured before the first save, or resolution fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// Created* fields are stamped only on the first save. Updated* fields are stamped
				// on every save, including the first, so a new row gets the same user in both and
				// times a moment apart.
				if (IsNew)
				{
					// Fields are matched by name suffix, so any field ending in "CreatedBy" is
					// stamped. None of the properties declared in this class end in these
					// suffixes.
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// instead of being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass audit information].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass audit information]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Performs final checks and optional modifications before the entity is saved to persistent storage.
		/// Throws an <see cref="ORMEntityValidationException"/> when the entity is not valid.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Call into the base entity
			base.OnBeforeEntitySave();

			// Update audit fields
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validate the entity
			if (!ValidateThis())
			{
				// Throw entity validation error exception
				var sbErrorMessages = new System.Text.StringBuilder();
				// Each field's error goes on its own line of the exception message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						sbErrorMessages.Append(Environment.NewLine);
						sbErrorMessages.Append(pair.Value);
					}
				}
				// The save is aborted by this exception, so nothing invalid reaches the database
				// and no key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrorMessages, this);
			}

			// Auto-generate primary key value if not provided
			if (IsNew)
			{
				// Keys are generated only for a new row with exactly one primary key field, of
				// type string, that is still null. Any preset SfiId, even an empty string, is kept
				// as is.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, SfiId stays null and the insert goes
							// ahead without a generated key.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded like a rule failure, so it counts in the next ValidateThis
			// call and can block a save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	    public static class MemberNames
	    {
	        /// <summary>
	        /// These strings must match the names used in SetRelatedEntityProperty and
	        /// GetRelationsForField, or lookups fall to the default branch.
	        /// </summary>
	        public static readonly string CrewPolicyAssignment = "CrewPolicyAssignment";
            public static readonly string CrewPolicyHeader = "CrewPolicyHeader";
	    }

		#endregion
	}
}
