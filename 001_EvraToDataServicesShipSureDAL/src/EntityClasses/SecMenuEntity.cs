using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SecMenu'.<br/><br/>
	/// 	
	/// </summary>
	[Serializable]
	public class SecMenuEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity> _secMenuRoleRights;
		private ModuleEntity _module;
		private SecMenuNavigationTypeEntity _secMenuNavigationType;


		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes class with empty data, as if it is a new Entity.</summary>
		public SecMenuEntity()
			: base("SecMenuEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="SecMenuEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public SecMenuEntity(IEntityFields2 fields)
			: base("SecMenuEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> Initializes class with empty data, as if it is a new Entity, but with a custom validator object.</summary>
		/// <param name="validator">Custom IValidator implementation.</param>
		public SecMenuEntity(IValidator validator)
			: base("SecMenuEntity")
		{
			this.InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="SecMenuEntity"/> class.</summary>
		/// <param name="smnId">PK value for SecMenu which data should be fetched into this SecMenu object</param>
		public SecMenuEntity(System.String smnId)
			: base("SecMenuEntity")
		{
			this.InitClassEmpty(null, null);
			this.SmnId = smnId;
		}
		/// <summary> Initializes a new instance of the <see cref="SecMenuEntity"/> class.</summary>
		/// <param name="smnId">PK value for SecMenu which data should be fetched into this SecMenu object</param>
		/// <param name="validator">The custom validator object for this SecMenuEntity</param>
		public SecMenuEntity(System.String smnId, IValidator validator)
			: base("SecMenuEntity")
		{
			this.InitClassEmpty(validator, null);
			this.SmnId = smnId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SecMenuEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rule
			// dictionary is created here; without it ValidateThis would throw a
			// NullReferenceException on a deserialized instance.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization optimization these members are not written by
			// GetObjectData, so they must not be read here either. Both sides have to test the
			// same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_secMenuRoleRights = ( EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity>)info.GetValue("_secMenuRoleRights", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity>));
				_module = (ModuleEntity)info.GetValue("_module", typeof(ModuleEntity));
				if(_module!=null)
				{
					// Re-attach the after-save handler to the restored related entity, because
					// event subscriptions do not survive serialization.
					_module.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_secMenuNavigationType = (SecMenuNavigationTypeEntity)info.GetValue("_secMenuNavigationType", typeof(SecMenuNavigationTypeEntity));
				if(_secMenuNavigationType!=null)
				{
					_secMenuNavigationType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after every related member is restored, so it sees the complete
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to automatically update related fields by related entities when a field
		/// in this entity changes which is a related entity's pk field. </summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch(fieldIndex)
			{
				// When the MntId foreign key changes by hand, the loaded navigation-type entity no
				// longer matches. It is detached without resetting the FK, so the value just set
				// is kept.
				case (int)SecMenuFieldIndex.MntId:
					DesetupSyncSecMenuNavigationType(true, false);
					break;
				// The same applies to ModuleIdentifier and the loaded Module entity.
				case (int)SecMenuFieldIndex.ModuleIdentifier:
					DesetupSyncModule(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Module":
					this.Module = (ModuleEntity)entity;
					break;
				case "SecMenuNavigationType":
					this.SecMenuNavigationType = (SecMenuNavigationTypeEntity)entity;
					break;
				case "SecMenuRoleRights":
					// This is a one-to-many side, so the entity is added to the collection rather
					// than replacing a single reference.
					this.SecMenuRoleRights.Add((SecMenuRoleRightEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for field of type .</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for the field or empty collection if fieldname is invalid.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for the field or empty collection if fieldname is invalid.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Module":
					toReturn.Add(SecMenuEntity.Relations.ModuleEntityUsingModuleIdentifier);
					break;
				case "SecMenuNavigationType":
					toReturn.Add(SecMenuEntity.Relations.SecMenuNavigationTypeEntityUsingMntId);
					break;
				case "SecMenuRoleRights":
					toReturn.Add(SecMenuEntity.Relations.SecMenuRoleRightEntityUsingSmnId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks all the properties in the graph spanning over all the one-way related entities, and evaluates the InternalProperties and Custom Properties of that one-way
		/// related entity and returns true if it evaluates to true, otherwise false. Processed entity types are added to alreadyProcessedEntityTypes. </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTests=0;

			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are tested here, so numberOfTests stays 0 and the base result
			// is always returned.
			return (numberOfTests>0) ? (numberOfTests==1) : base.CheckOneWayRelations(propertyName);
		}




		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Module":
					SetupSyncModule(relatedEntity);
					break;
				case "SecMenuNavigationType":
					SetupSyncSecMenuNavigationType(relatedEntity);
					break;
				case "SecMenuRoleRights":
					this.SecMenuRoleRights.Add((SecMenuRoleRightEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">true the signal related entity many to one, which should be true in 99% of the cases</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Module":
					DesetupSyncModule(false, true);
					break;
				case "SecMenuNavigationType":
					DesetupSyncSecMenuNavigationType(false, true);
					break;
				case "SecMenuRoleRights":
					// Removal is passed to the base so the collection and the back-reference on
					// the child are both updated.
					base.PerformRelatedEntityRemoval(this.SecMenuRoleRights, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in the graph of related entities of this entity, of which the entities are currently in memory. Graph is spanned
		/// over all RelationTypes in which the related entity is on the 'one' side of the Relationtype and this entity (the 'this' instance) is on the 'many' side of that RelationType.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn; 
		}

		/// <summary>Gets a list of all entities, contained in the graph of related entities of this entity, of which the entities are currently in memory. Graph is spanned
		/// over all RelationTypes in which the related entity is on the 'many' side of the Relationtype and this entity (the 'this' instance) is on the 'one' side of that RelationType.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The navigation-side entities of the many-to-one relations are listed here. Null
			// members are skipped so callers never get null entries.
			if(_module!=null)
			{
				toReturn.Add(_module);
			}
			if(_secMenuNavigationType!=null)
			{
				toReturn.Add(_secMenuNavigationType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SecMenuRoleRights);
			return toReturn;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null role-rights collection, or any collection on an entity marked
				// for deletion, is written as null to keep the stream small. On reading it back,
				// the SecMenuRoleRights getter recreates the collection on demand.
				info.AddValue("_secMenuRoleRights", ((_secMenuRoleRights!=null) && (_secMenuRoleRights.Count>0) && !this.MarkedForDeletion)?_secMenuRoleRights:null);
				// A deleted entity is serialized without its related entities, so they are not
				// carried along with it.
				info.AddValue("_module", (!this.MarkedForDeletion?_module:null));
				info.AddValue("_secMenuNavigationType", (!this.MarkedForDeletion?_secMenuNavigationType:null));

			}
		
			// The base data is written after the member values; the names used here must match the
			// ones read back in the deserialization constructor.
			base.GetObjectData(info, context);
		}
		
		
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SecMenuRelations().GetAllRelations();
		}


		#region Custom Relation type specific functions in quotes for readibility and removal if needed.
		/// <summary> Retrieves SecMenuRoleRights (using a relation of type '1:n')</summary>
		/// <remarks>Used for prefetch path elements</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSecMenuRoleRights() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The prefetch filter uses this entity's current SmnId. If SmnId is null or not yet
			// generated, it matches no saved rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecMenuRoleRightFields.SmnId, null, ComparisonOperator.Equal, this.SmnId));
			return bucket;
		}
		/// <summary> Retrieves Modules (using a relation of type 'n:1')</summary>
		/// <remarks>Used for prefetch path elements</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoModule() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ModuleFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));
			return bucket;
		}
		/// <summary> Retrieves SecMenuNavigationTypes (using a relation of type 'n:1')</summary>
		/// <remarks>Used for prefetch path elements</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSecMenuNavigationType() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecMenuNavigationTypeFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			return bucket;
		}
		#endregion
			
		
		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFactory
			return EntityFactoryCache2.GetEntityFactory(typeof(SecMenuEntityFactory));
			// __LLBLGENPRO_USER_CODE_REGION_END						
		}

		/// <summary>Adds the member entity collections queue with the member entity collections, so they will be fetched recursively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// goes first and this entity's collection follows.
			collectionsQueue.Enqueue(this._secMenuRoleRights);
		}
		/// <summary>Gets the member entity collections from the queue. These are the ones that were added with AddToMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._secMenuRoleRights = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether the entity has any member entity collections with items</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections=false;
			// This counts any non-null collection as populated, even an empty one.
			hasPopulatedCollections |= (this._secMenuRoleRights!=null);
			return hasPopulatedCollections ||  base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates a queue with empty member entity collections. returns a queue of 1 if no member entity collection present</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

			// One flag is consumed from requiredQueue for each collection. It has to stay in step
			// with the enqueue and dequeue order above.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecMenuRoleRightEntityFactory))) : null));
		}
		
		/// <summary>Creates a dictionary on which related data, which has to be deleted (related via Inheritance) will be stored.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Module", _module); 
			toReturn.Add("SecMenuNavigationType", _secMenuNavigationType); 
			toReturn.Add("SecMenuRoleRights", _secMenuRoleRights); 
			return toReturn;
		}
				
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SecMenuRelations Relations
		{
			// Each access builds a new relations object. Cache it in a local when it is used in a
			// loop.
			get	{ return new SecMenuRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SecMenuRoleRights' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSecMenuRoleRights
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for each
			// known name. An unknown name would return an empty collection, and the indexer would
			// throw.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecMenuRoleRightEntityFactory))), (IEntityRelation)GetRelationsForField("SecMenuRoleRights")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuRoleRightEntity, 0, null, null, null, null, "SecMenuRoleRights", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Module' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathModule
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ModuleEntityFactory))), (IEntityRelation)GetRelationsForField("Module")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, 0, null, null, null, null, "Module", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SecMenuNavigationType' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSecMenuNavigationType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SecMenuNavigationTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SecMenuNavigationType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuNavigationTypeEntity, 0, null, null, null, null, "SecMenuNavigationType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <returns>Property value hashtable of the property</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties; }
		}

		
		/// <summary> The custom properties hashtable for fields per fieldname for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		
		/// <summary>Gets the custom properties hashtable for fields per fieldname.</summary>
		/// <returns>Custom Properties (hashtable with fieldname as key) per field</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CreatedBy property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)SecMenuFieldIndex.CreatedBy, value); }		
		}

		/// <summary> The CreatedOn property of the Entity SecMenu<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)SecMenuFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)SecMenuFieldIndex.CreatedOn, value); }		
		}

		/// <summary> The IsDeleted property of the Entity SecMenu<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)SecMenuFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)SecMenuFieldIndex.IsDeleted, value); }		
		}

		/// <summary> The IsModule property of the Entity SecMenu<br/><br/></summary>
		public virtual System.Boolean IsModule
		{
			get { return (System.Boolean)GetValue((int)SecMenuFieldIndex.IsModule, true); }
			set	{ SetValue((int)SecMenuFieldIndex.IsModule, value); }		
		}

		/// <summary> The IsQuickLink property of the Entity SecMenu<br/><br/></summary>
		public virtual System.Boolean IsQuickLink
		{
			get { return (System.Boolean)GetValue((int)SecMenuFieldIndex.IsQuickLink, true); }
			set	{ SetValue((int)SecMenuFieldIndex.IsQuickLink, value); }		
		}

		/// <summary> The IsVesselView property of the Entity SecMenu<br/><br/></summary>
		public virtual System.Int32 IsVesselView
		{
			get { return (System.Int32)GetValue((int)SecMenuFieldIndex.IsVesselView, true); }
			set	{ SetValue((int)SecMenuFieldIndex.IsVesselView, value); }		
		}

		/// <summary> The MenuName property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String MenuName
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.MenuName, true); }
			set	{ SetValue((int)SecMenuFieldIndex.MenuName, value); }		
		}

		/// <summary> The MenuSequence property of the Entity SecMenu<br/><br/></summary>
		public virtual Nullable<System.Int32> MenuSequence
		{
			// Nullable fields are read with the second argument false, so a missing value comes
			// back as null instead of a type default.
			get { return (Nullable<System.Int32>)GetValue((int)SecMenuFieldIndex.MenuSequence, false); }
			set	{ SetValue((int)SecMenuFieldIndex.MenuSequence, value); }		
		}

		/// <summary> The MenuSequenceDec property of the Entity SecMenu<br/><br/></summary>
		public virtual Nullable<System.Decimal> MenuSequenceDec
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SecMenuFieldIndex.MenuSequenceDec, false); }
			set	{ SetValue((int)SecMenuFieldIndex.MenuSequenceDec, value); }		
		}

		/// <summary> The MenuSortOrder property of the Entity SecMenu<br/><br/></summary>
		public virtual Nullable<System.Decimal> MenuSortOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SecMenuFieldIndex.MenuSortOrder, false); }
			set	{ SetValue((int)SecMenuFieldIndex.MenuSortOrder, value); }		
		}

		/// <summary> The MntId property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String MntId
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.MntId, true); }
			set	{ SetValue((int)SecMenuFieldIndex.MntId, value); }		
		}

		/// <summary> The ModifiedBy property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String ModifiedBy
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.ModifiedBy, true); }
			set	{ SetValue((int)SecMenuFieldIndex.ModifiedBy, value); }		
		}

		/// <summary> The ModifiedOn property of the Entity SecMenu<br/><br/></summary>
		public virtual System.DateTime ModifiedOn
		{
			get { return (System.DateTime)GetValue((int)SecMenuFieldIndex.ModifiedOn, true); }
			set	{ SetValue((int)SecMenuFieldIndex.ModifiedOn, value); }		
		}

		/// <summary> The ModuleIdentifier property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String ModuleIdentifier
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.ModuleIdentifier, true); }
			set	{ SetValue((int)SecMenuFieldIndex.ModuleIdentifier, value); }		
		}

		/// <summary> The ParentQuickLink property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String ParentQuickLink
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.ParentQuickLink, true); }
			set	{ SetValue((int)SecMenuFieldIndex.ParentQuickLink, value); }		
		}

		/// <summary> The ParentSmnid property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String ParentSmnid
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.ParentSmnid, true); }
			set	{ SetValue((int)SecMenuFieldIndex.ParentSmnid, value); }		
		}

		/// <summary> The QuickLinkGroupName property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String QuickLinkGroupName
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.QuickLinkGroupName, true); }
			set	{ SetValue((int)SecMenuFieldIndex.QuickLinkGroupName, value); }		
		}

		/// <summary> The RowGuid property of the Entity SecMenu<br/><br/></summary>
		public virtual Nullable<System.Guid> RowGuid
		{
			get { return (Nullable<System.Guid>)GetValue((int)SecMenuFieldIndex.RowGuid, false); }
			set	{ SetValue((int)SecMenuFieldIndex.RowGuid, value); }		
		}

		/// <summary> The SearchTags property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String SearchTags
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.SearchTags, true); }
			set	{ SetValue((int)SecMenuFieldIndex.SearchTags, value); }		
		}

		/// <summary> The SmnHierarchy property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String SmnHierarchy
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.SmnHierarchy, true); }
			set	{ SetValue((int)SecMenuFieldIndex.SmnHierarchy, value); }		
		}

		/// <summary> The SmnId property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String SmnId
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.SmnId, true); }
			set	{ SetValue((int)SecMenuFieldIndex.SmnId, value); }		
		}

		/// <summary> The Tooltip property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String Tooltip
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.Tooltip, true); }
			set	{ SetValue((int)SecMenuFieldIndex.Tooltip, value); }		
		}

		/// <summary> The WpficonGeometryResourceName property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String WpficonGeometryResourceName
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.WpficonGeometryResourceName, true); }
			set	{ SetValue((int)SecMenuFieldIndex.WpficonGeometryResourceName, value); }		
		}

		/// <summary> The WpfmoduleName property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String WpfmoduleName
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.WpfmoduleName, true); }
			set	{ SetValue((int)SecMenuFieldIndex.WpfmoduleName, value); }		
		}

		/// <summary> The WpfnavigationParametersJson property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String WpfnavigationParametersJson
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.WpfnavigationParametersJson, true); }
			set	{ SetValue((int)SecMenuFieldIndex.WpfnavigationParametersJson, value); }		
		}

		/// <summary> The WpfviewName property of the Entity SecMenu<br/><br/></summary>
		public virtual System.String WpfviewName
		{
			get { return (System.String)GetValue((int)SecMenuFieldIndex.WpfviewName, true); }
			set	{ SetValue((int)SecMenuFieldIndex.WpfviewName, value); }		
		}

		/// <summary> Gets / sets related entity of type 'SecMenuRoleRightEntity' which has to be added to the internal collection of related entities of the type 'SecMenuRoleRightEntity', using a relation of type '1:n'. If set to null, all entities in the current related entity collection are removed.</summary>
		/// <remarks>Setting this property will create a reference between this instance and the instance passed in value.</remarks>
		[TypeContainedAttribute( typeof(SecMenuRoleRightEntity) )]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecMenuRoleRightEntity> SecMenuRoleRights
		{
			// The collection is created lazily on first access. For that reason, code in this
			// class that reads _secMenuRoleRights directly must allow for null.
			get	{ return GetOrCreateEntityCollection<SecMenuRoleRightEntity, SecMenuRoleRightEntityFactory>("SecMenu", true, false, ref _secMenuRoleRights);	}
		}

		/// <summary> Gets / sets related entity of type 'ModuleEntity'. This property enables you to set the related entity directly, and can be used instead of the property accessors (which use a string as input). This property is also used for prefetch paths. </summary>
		/// <remarks>Setting this property will create a reference between this instance and the instance passed in value.</remarks>
		[Browsable(false)]
		public virtual ModuleEntity Module
		{
			get	{ return _module; }
			// During deserialization the full navigator logic is skipped and only the sync is set
			// up, so the FK and the reverse collection are not changed while the graph is still
			// being rebuilt.
			set { if(base.IsDeserializing) { SetupSyncModule(value); } else { SetSingleRelatedEntityNavigator(value, "SecMenus", "Module", _module, true);} }
		}

		/// <summary> Gets / sets related entity of type 'SecMenuNavigationTypeEntity'. This property enables you to set the related entity directly, and can be used instead of the property accessors (which use a string as input). This property is also used for prefetch paths. </summary>
		/// <remarks>Setting this property will create a reference between this instance and the instance passed in value.</remarks>
		[Browsable(false)]
		public virtual SecMenuNavigationTypeEntity SecMenuNavigationType
		{
			get	{ return _secMenuNavigationType; }
			set { if(base.IsDeserializing) { SetupSyncSecMenuNavigationType(value); } else { SetSingleRelatedEntityNavigator(value, "SecMenus", "SecMenuNavigationType", _secMenuNavigationType, true);} }
		}
		#endregion
		/// <summary>Returns the hierarchy type the / current type of this instance is in. Not all Entities are sub-types of an inheritance hierarchy, these will
		/// return InheritanceHierarchyType.None. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None; } 
		}

		/// <summary> Returns if the current instance is a subtype. Only returns true if the current instance is a subtype of a super-type in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false; } 
		}
		
		/// <summary>Returns the value of the LLBLGenProEntityTypeValue field. In inheritance situations this can be a different value than the value returned by GetEntityType()
		/// which always returns the entity type number of the actual entity, while this method is meant to return the entity type of the current instance only. 
		/// If no inheritance is used, this method returns the same value as GetEntityType(), otherwise not.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int) EvraTo.DataServices.ShipSure.DAL.EntityType.SecMenuEntity; } 
		}
		
		/// <summary>
		/// The static constructor fills both dictionaries before any instance or static accessor
		/// can read them.
		/// </summary>
		static SecMenuEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsModule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsQuickLink", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsVesselView", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuSequenceDec", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentQuickLink", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentSmnid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QuickLinkGroupName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowGuid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SearchTags", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SmnHierarchy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SmnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tooltip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpficonGeometryResourceName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpfmoduleName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpfnavigationParametersJson", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpfviewName", fieldHashtable);
		}
		
		/// <summary> Initializes all internal members and properties. Is called e.g. from the constructors. Uses Dependency Injection if possible.
		/// </summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}


		/// <summary>Desyncs the provided related entity of type 'ModuleEntity' from this entity.</summary>
		/// <param name="signalRelatedEntity">if set to true and it retyrns false, it will call the 'UnsetRelatedEntity' with false to clear the reference there. It will always try to clear the reference from the related entity to this entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncModule(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching unhooks the property-changed handler and, when asked, resets
			// ModuleIdentifier. After that the member is cleared in every case.
			base.PerformDesetupSyncRelatedEntity(_module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecMenuRelations.ModuleEntityUsingModuleIdentifierStatic, true, signalRelatedEntity, "SecMenus", resetFKFields, new int[] { (int)SecMenuFieldIndex.ModuleIdentifier } );
			_module = null;
		}
		
		/// <summary>setups the sync logic for member _module</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncModule(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which stops the handler from being
			// unhooked and hooked again in a loop.
			if(_module!=relatedEntity)
			{		
				// The previous entity is always detached first, FK reset included, so two entities
				// are never in sync with this one at once.
				DesetupSyncModule(true, true);
				_module = (ModuleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecMenuRelations.ModuleEntityUsingModuleIdentifierStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity of type 'ModuleEntity'. These events are used to desync connected entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnModulePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desyncs the provided related entity of type 'SecMenuNavigationTypeEntity' from this entity.</summary>
		/// <param name="signalRelatedEntity">if set to true and it retyrns false, it will call the 'UnsetRelatedEntity' with false to clear the reference there. It will always try to clear the reference from the related entity to this entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSecMenuNavigationType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_secMenuNavigationType, new PropertyChangedEventHandler( OnSecMenuNavigationTypePropertyChanged ), "SecMenuNavigationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecMenuRelations.SecMenuNavigationTypeEntityUsingMntIdStatic, true, signalRelatedEntity, "SecMenus", resetFKFields, new int[] { (int)SecMenuFieldIndex.MntId } );
			_secMenuNavigationType = null;
		}
		
		/// <summary>setups the sync logic for member _secMenuNavigationType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSecMenuNavigationType(IEntityCore relatedEntity)
		{
			// The same guard and detach-first order apply as for Module.
			if(_secMenuNavigationType!=relatedEntity)
			{		
				DesetupSyncSecMenuNavigationType(true, true);
				_secMenuNavigationType = (SecMenuNavigationTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_secMenuNavigationType, new PropertyChangedEventHandler( OnSecMenuNavigationTypePropertyChanged ), "SecMenuNavigationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSecMenuRelations.SecMenuNavigationTypeEntityUsingMntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity of type 'SecMenuNavigationTypeEntity'. These events are used to desync connected entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnSecMenuNavigationTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





	
		/// <summary>Initializes this instance with empty data, setting all fields to their simple default values.</summary>
		/// <param name="validator">The validator object for this SecMenuEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; otherwise a fresh field set is created. Fields
			// must exist before the Validator and members are set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CheckModel

         #region IDataErrorInfo 
		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Raise ValidationChanged only on a real transition, so listeners are not notified
				// when a repeated validation gives the same result.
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
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		public bool ValidateThis()
		{

			// An empty rule set adds no errors here. The result then depends only on errors
			// already recorded.
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var delegatedResult = validationRule.Value();
				if (!string.IsNullOrEmpty(delegatedResult))
				{
					// A rule that returns null or an empty string counts as passed. Any other text
					// is stored as that field's error, and the property-changed notification lets
					// bound views show it.
					SetEntityFieldError(validationRule.Key, delegatedResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged from the whole per-field error store and not only from the rules
			// just run, so an error set earlier through SetRelatedEntityFieldError also makes the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		#region Entity Framework auto wiring up
		private void SetAuditFields()
		{
			// The user service is resolved once per save. GetCurrentUser is called again for each
			// match, so a user that is null would throw here.
			var securityService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are set only for new rows, so later saves never overwrite when or
				// by whom a row was created.
				if (IsNew)
				{
					// Fields are matched by name suffix. This entity's fields are named ModifiedBy
					// and ModifiedOn, not UpdatedBy and UpdatedOn, so the update branches below
					// find no field here.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves CreatedBy unchanged rather than blanking it.
						if (securityService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = securityService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (securityService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = securityService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}
		/// <summary>
		/// Flag used to bypass automatic auditing via Before Save event - 
		/// Set this parameter to TRUE if Audit info is not to be saved Automatically - where you desire to manually set audit info on your entity records. 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Fires off before any entity is persisted, used to apply any custom business rules before an entity is persisted to persistence
		/// 1) Auto set auditing columns (such as CreatedOn, CreatedBy, UpdatedOn, UpdatedBy)
		/// 2) Check if Fields and relationships are Valid
		/// 3) Auto generates Primary keys for new Records.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order: audit fields are filled before validation, so rules
			// see them, and the key is generated last, only after validation has passed.
			base.OnBeforeEntitySave();

			// Set Audit Columns for entity
			if (!ByPassAutoAuditing) SetAuditFields();

			// Check all fields and entities are valid
			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				// Each field error goes on its own line. For example, errors "A" and "B" produce
				// the header, then a newline, then "\nA\nB".
				if (DataErrorInfoErrorsPerField != null)
					foreach (var kp in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(kp.Value);
					}
				// Throwing here stops the save, so nothing is written and no key is generated for
				// invalid data.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}

			//automatically set PK Column for new records
			if (IsNew)
			{
				// A key is generated only for a single-column string primary key that is still
				// null. Any value set by the caller, including an empty string, is kept.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it returns false, the key stays null.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_END
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
        /// <summary>
        /// Used to Set errors on related entities
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This marks a field error raised from a related entity. It also counts against
            // ValidateThis, because validity is read from the same error store.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> This class. Is used to reference all available relations of this entity. Also contains the referenced field names for each relation</summary>
		public static class MemberNames
		{
			///<summary> Module </summary>
			public static readonly string Module = "Module";
			///<summary> SecMenuNavigationType </summary>
			public static readonly string SecMenuNavigationType = "SecMenuNavigationType";
			///<summary> SecMenuRoleRights </summary>
			public static readonly string SecMenuRoleRights = "SecMenuRoleRights";
		}
	}
}
