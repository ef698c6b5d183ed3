using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SecRoleCrwRankMapping'.<br/><br/></summary>
	[Serializable]
	public class SecRoleCrwRankMappingEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private RoleEntity _role;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SecRoleCrwRankMappingEntity()
		{
			// The static dictionaries are filled once per application domain, before any instance
			// exists.
			SetupCustomPropertyHashtables();
		}

        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

        /// <summary>Initializes a new instance of the <see cref="SecRoleCrwRankMappingEntity"/> class.</summary>
        public SecRoleCrwRankMappingEntity()
			: base("SecRoleCrwRankMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="SecRoleCrwRankMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object. It will be owned by this entity instance.</param>
		public SecRoleCrwRankMappingEntity(IEntityFields2 fields)
			: base("SecRoleCrwRankMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="SecRoleCrwRankMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SecRoleCrwRankMappingEntity</param>
		public SecRoleCrwRankMappingEntity(IValidator validator)
			: base("SecRoleCrwRankMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="SecRoleCrwRankMappingEntity"/> class.</summary>
		/// <param name="scmId">PK value for SecRoleCrwRankMapping which data should be fetched into this SecRoleCrwRankMapping object</param>
		public SecRoleCrwRankMappingEntity(System.String scmId) : base("SecRoleCrwRankMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is only set here, nothing is fetched. Because ScmId is then not null,
			// OnBeforeEntitySave will not generate a new key for it.
			this.ScmId = scmId;
		}

		/// <summary>Initializes a new instance of the <see cref="SecRoleCrwRankMappingEntity"/> class.</summary>
		/// <param name="scmId">PK value for SecRoleCrwRankMapping which data should be fetched into this SecRoleCrwRankMapping object</param>
		/// <param name="validator">The custom validator object for this SecRoleCrwRankMappingEntity</param>
		public SecRoleCrwRankMappingEntity(System.String scmId, IValidator validator) : base("SecRoleCrwRankMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.ScmId = scmId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		#pragma warning restore 628
		protected SecRoleCrwRankMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// After deserialization this gives the entity an empty rule set, so any rules
			// registered before serialization are not carried over.
			_validationRules = new Dictionary<string, Func<string>>();
            // With fast serialization the related entities were not written, so there is nothing
            // to read here. This must match the same check in GetObjectData, or the GetValue calls
            // would fail on missing entries.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// Re-attaching AfterSave restores the save notification that was lost when the
					// object graph was serialized.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only after both related references are restored, so the fix-up sees
				// the complete graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. Which will cause these changes to be pushed into the RelatedEntity's fields, and the entity itself to be marked dirty.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value is changed directly, the cached related entity no longer
			// matches it and is dropped. The key fields are not reset, because they already hold
			// the new value, and the related side is signalled to drop this entity from its
			// collection.
			switch((SecRoleCrwRankMappingFieldIndex)fieldIndex)
			{
				case SecRoleCrwRankMappingFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case SecRoleCrwRankMappingFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown name gives back an empty collection, not an error. The prefetch paths
			// index element 0 directly, so they rely on "CrewRank" and "Role" always being matched
			// here.
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Evaluates if this entity is a new entity and if any of the properties holding a value for a one-on-one related entity and if it does, it will call the set method on that property with the value 
		/// to make the association correctly in the case that that value was set before the object itself was actually saved (so that the associated object was new as well). </summary>
		/// <param name="propertyName">Name of the property which is one of the one-on-one related entities.</param>
		/// <returns>True if delegation should stop, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist on this entity, so the count is always zero and the call
			// always falls through to the base class.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the method will also signal the relatedEntity manytoone collection to unset the reference.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// On unset, the key fields are cleared as well. The related entity is not
					// signalled again here.
					DesetupSyncCrewRank(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Checks whether the entity has depending related entities. This method will only execute a check in memory, no fetches will be performed.</summary>
		/// <returns>True if the entity has depending related entities, false otherwise</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Checks whether the entity has dependent related entities. This method will only execute a check in memory, no fetches will be performed.</summary>
		/// <returns>True if the entity has dependent related entities, false otherwise.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// Only references that are actually loaded are listed. Both the rank and the role are
			// treated as entities this one depends on, so they are processed before it.
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this instance. </summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		#pragma warning disable 571
		/// <summary>Writes the related entities into the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion does not send its related entities along with it.
				// On the receiving side, CrewRank and Role then come back as null.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			base.GetObjectData(info, context);
		}
		#pragma warning restore 571

		/// <summary> Gets all relations of this entity, as defined in this assembly. For web service purposes only</summary>
		/// <returns>Collection with 0 or more IEntityRelation objects.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SecRoleCrwRankMappingRelations().GetAllRelations();
			return toReturn;
		}

		/// <summary>Returns an EntityRelationPredicateBucket object with the information for the relation between CrewRank and SecRoleCrwRankMapping over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - SecRoleCrwRankMapping.RnkId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate uses the current RnkId. When RnkId is null, the bucket still compares
			// against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return toReturn;
		}


		/// <summary>Returns an EntityRelationPredicateBucket object with the information for the relation between Role and SecRoleCrwRankMapping over the m:1 relation they have, using the relation between the fields: Role.RoleIdentifier - SecRoleCrwRankMapping.RoleIdentifier</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate uses the current RoleIdentifier. When RoleIdentifier is null, the
			// bucket still compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EntityFactory classes. </summary>
		/// <returns>A newly fabricated IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SecRoleCrwRankMappingEntityFactory));
		}


		/// <summary>Adds the member entity collections queue using the supplied Queue. In the queue you'll find all member entity collections which have to be processed first</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections queue from the supplied queue. In the queue you'll find all member entity collections which have to be processed first</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Gets the member entity collections queue from the supplied queue, along with a queue which defines which ones are required.
		/// In the queue you'll find all member entity collections which have to be processed first. </summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets related entities data.
		/// The basic idea here is this: we know which relations are available (through GetAllRelations()). All related
		/// entities of this entity are known only after fetching them already. so to know which of the potential related entities are already
		/// fetched, we iterate all relations and check the referenced FieldCompareValuePredicateBucket. If the bucket contains an EntityField, it is known that
		/// the field that's used in the relations is a primary key field of the this entity. All foreign key fields which are NOT primary key fields will contain
		/// EntityField informatino as well, but will miss the ReferencedBucket. By using this information, we know which foreign key fields are part of relations.
		/// Now the PK fields are known, we'll try to fetch the value from the fields. If the value is null, we didn't fetch the entity, so we skip it. </summary>
		/// <returns>Dictionary with perector relation the related entities</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present, and their value is null when the related entity is not
			// loaded.
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. Sharing one instance between fields would
			// let the custom properties set for one field show up on all of them.
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmCreateAutoUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScmUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecRoleCrwRankMappingRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "SecRoleCrwRankMappings", resetFKFields, new int[] { (int)SecRoleCrwRankMappingFieldIndex.RnkId } );
			// The reference is cleared only after the framework has unhooked its handlers from it.
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids unhooking and re-hooking
			// the same handlers. Any earlier entity is detached first, and its key field is reset,
			// before the new one is wired in.
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecRoleCrwRankMappingRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler for the EntityCore.PropertyChanged event on the related entity instance based on member _crewRank</summary>
		/// <param name="sender">The sender object of this event</param>
		/// <param name="e">The arguments belonging to this event</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecRoleCrwRankMappingRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "SecRoleCrwRankMappings", resetFKFields, new int[] { (int)SecRoleCrwRankMappingFieldIndex.RoleIdentifier } );
			// The reference is cleared only after the framework has unhooked its handlers from it.
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{
				// Any earlier role is detached first, and its RoleIdentifier is reset, before the
				// new one is wired in.
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecRoleCrwRankMappingRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] { } );
			}
		}
		/// <summary>Event handler for the EntityCore.PropertyChanged event on the related entity instance based on member _role</summary>
		/// <param name="sender">The sender object of this event</param>
		/// <param name="e">The arguments belonging to this event</param>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) {
				default:
					break;
			}
		}

		/// <summary>CTor</summary>
		/// <param name="validator">Validator.</param>
		/// <param name="fields">Fields object for this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields that are passed in are owned by this instance as they are. Fresh fields are
			// created only when none are given.
			this.Fields = fields ?? CreateFields();

			// A null validator is allowed. It means no custom validator is used.
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns the relations collection object containing all relations of the target entity to its related entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.SecRoleCrwRankMappingRelations Relations { get {	return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SecRoleCrwRankMappingRelations();}}

		/// <summary>Returns all the custom properties (which are specified in the LLBLGenProProject file) which are applicable for this type of entity.
		/// The property key is the name of the property and the value the value of the property.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		#region Class Property Declarations
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get {return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecRoleCrwRankMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRole
		{
			get {return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecRoleCrwRankMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

				/// <summary>Gets a dictionary with all the custom properties (which are specified in the LLBLGenProProject file) which are applicable for this type of entity.
		/// The key of the dictionary is a string representation of the SecRoleCrwRankMappingFieldIndex enum value.
		///  The value of the dictionary is again a dictionary, containing per custom property name (the key of the dictionary), the value
		/// for that custom property, for the field.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		#region Custom Properties
		/// <summary>Returns all the custom properties (which are specified in the LLBLGenProProject file) which are applicable for this type of entity.
		/// The property key is the name of the property and the value the value of the property.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		/// <summary>Returns all custom properties of all the fields (which are specified in the LLBLGenProProject file) which are applicable for this entity.
		/// The key of the dictionary is a string representation of the SecRoleCrwRankMappingFieldIndex enum value.
		/// The value of the dictionary is again a dictionary, containing per custom property name (the key of the dictionary), the value
		/// for that custom property, for the field.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		#endregion


		/// <summary>Gets / sets value of property RnkId. </summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)SecRoleCrwRankMappingFieldIndex.RnkId, true); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets value of property RoleIdentifier. </summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)SecRoleCrwRankMappingFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>Gets / sets value of property Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SecRoleCrwRankMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets value of property ScmCreateAutoUser. </summary>
		public virtual System.Nullable<System.Boolean> ScmCreateAutoUser
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)SecRoleCrwRankMappingFieldIndex.ScmCreateAutoUser, false); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.ScmCreateAutoUser, value); }
		}

		/// <summary>Gets / sets value of property ScmCreatedBy. </summary>
		public virtual System.String ScmCreatedBy
		{
			get { return (System.String)GetValue((int)SecRoleCrwRankMappingFieldIndex.ScmCreatedBy, true); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.ScmCreatedBy, value); }
		}

		/// <summary>Gets / sets value of property ScmCreatedOn. </summary>
		public virtual System.DateTime ScmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SecRoleCrwRankMappingFieldIndex.ScmCreatedOn, true); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.ScmCreatedOn, value); }
		}

		/// <summary>Gets / sets value of property ScmDeleted. </summary>
		public virtual System.Boolean ScmDeleted
		{
			get { return (System.Boolean)GetValue((int)SecRoleCrwRankMappingFieldIndex.ScmDeleted, true); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.ScmDeleted, value); }
		}

		/// <summary>Gets / sets value of property ScmId. </summary>
		public virtual System.String ScmId
		{
			get { return (System.String)GetValue((int)SecRoleCrwRankMappingFieldIndex.ScmId, true); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.ScmId, value); }
		}

		/// <summary>Gets / sets value of property ScmUpdatedBy. </summary>
		public virtual System.String ScmUpdatedBy
		{
			get { return (System.String)GetValue((int)SecRoleCrwRankMappingFieldIndex.ScmUpdatedBy, true); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.ScmUpdatedBy, value); }
		}

		/// <summary>Gets / sets value of property ScmUpdatedOn. </summary>
		public virtual System.DateTime ScmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SecRoleCrwRankMappingFieldIndex.ScmUpdatedOn, true); }
			set	{ SetValue((int)SecRoleCrwRankMappingFieldIndex.ScmUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				// During deserialization the graph is rebuilt directly, without going through the
				// navigator logic, so the other side's collection is not changed a second time.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides in step: it updates
					// RnkId and this entity's place in the rank's SecRoleCrwRankMappings.
					SetSingleRelatedEntityNavigator(value, "SecRoleCrwRankMappings", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides in step: it updates
					// RoleIdentifier and this entity's place in the role's SecRoleCrwRankMappings.
					SetSingleRelatedEntityNavigator(value, "SecRoleCrwRankMappings", "Role", _role, true); 
				}
			}
		}

		#endregion


		#region Custom Entity code
		/// <summary>
		///  Indicates the inheritance hierarchy type this entity takes part in
		/// </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>
		///  Indicates if this entity is a subtype
		/// </summary>
        protected override bool LLBLGenProIsSubType { get { return false;} }
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecRoleCrwRankMappingEntity; } }

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region "Validation logical = Object is self-validating"
		/// <summary>
		/// Occurs when the validity of the entity is changed
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// This is the way where you tell that the entity is valid to save or not. In addition, you have to fire the event ValidationChanged
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so validating the
				// same state twice raises no event.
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
        /// <summary>
        /// Perform the validation for this object + marks IsValid not-valid if a validator fails validation
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when its check passes. Only
            // failing rules write an error here. Validity is then judged from all field errors the
            // entity holds, which includes errors set earlier through SetRelatedEntityFieldError.
            foreach (var entry in _validationRules)
            {
                var result = entry.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(entry.Key, result, false);
                    // Raising the property change lets bound controls re-read the error for that
                    // field.
                    OnPropertyChanged(entry.Key);
                }
            }
            // A null or empty error map means the entity is valid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by name suffix, not by index. For example, ScmCreatedBy ends with
        /// "CreatedBy" and ScmUpdatedOn ends with "UpdatedOn", so this same code works for any
        /// entity whose audit columns follow that naming. Created fields are set only while the
        /// entity is new. Updated fields are set on every save, including the first one.
        /// </summary>
        private void SetAuditFields()
        {
            var ctx = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in this.Fields.GetFieldNames())
            {
                // Create stamps are written only on the first save, so later saves keep the
                // original creator and creation time.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field's current value untouched rather than
                        // writing null into it.
                        if (ctx.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = ctx.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // The timestamp comes from the server's local clock, not UTC. Created and
                        // updated times written in the same first save can differ by a few ticks,
                        // because each one is read separately.
                        this.Fields[field].CurrentValue = System.DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {

                    if (ctx.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = ctx.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = System.DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Catches that save happened
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The steps run in this order on purpose: audit fields are stamped first, so
            // validation rules see the final audit values; validation runs next, so an invalid
            // entity throws before a key is drawn; key generation comes last, only for data that
            // passed validation.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the Created and Updated fields keep whatever the
            // caller put in them. This lets imported or replayed rows keep their original audit
            // values.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var stringBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(kvp.Value);
                    }
                }

                // The message lists every field error collected so far, one per line after a line
                // break, and the exception carries this entity so a caller can read the per-field
                // errors from it. Throwing here stops the save before any key is generated.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + stringBuilder.ToString(), this);
            }

            // A key is generated only when all four conditions hold: the entity is new, it has
            // exactly one primary key field, that field is a string, and it is still null. A
            // caller-supplied ScmId, including one passed to the ScmId constructors, is never
            // overwritten.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkgen = ServiceLocator.Current
                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity type uses its identifier
                            // scheme. If it declines, the key stays null and the save goes on
                            // without a generated key.
                            if (pkgen.IsEvraToStandardIdentifier(this))
                            {
                                var s = pkgen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = s;
                            }
                        }
                    }
                }
            }

        }
        #endregion
        #region "Code related to support of the validation"
        /// <summary>
        /// Sets an error to a field. Can be invoked by using a property-name reference
        /// </summary>
        /// <param name="fieldname">The field to set the error for</param>
        /// <param name="result">The error itself. When empty, the error is removed. Else, it's set</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // An empty result removes the error for that field. Any other text sets it as the
            // field's error.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

        /// <summary>
        /// Property name constants
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewRank = "CrewRank";
            public static readonly string Role = "Role";
        }

    }
}
