using System;
using Microsoft.Practices.ServiceLocation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalTemplate'.<br/><br/></summary>
	[Serializable]
	public partial class CrewAppraisalTemplateEntity : CommonEntityBase
	{
		private EntityCollection<CrewAppraisalEntity> _crewAppraisals;
		private EntityCollection<CrewAppraisalResultEntity> _crewAppraisalResults;

		private CrewAppraisalTypeEntity _crewAppraisalType;
		private CrewRankEntity _crewRank;

		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CrewAppraisalTemplateEntity()
		{
			// Runs once per type before first use. Every field gets its own empty dictionary, so
			// lookups by field name always find an entry.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtpActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtpDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalTemplateEntity"/> class.</summary>
		public CrewAppraisalTemplateEntity():base("CrewAppraisalTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalTemplateEntity"/> class.</summary>
		/// <param name="fields">Fields object which will be used to initialize the entity with.</param>
		public CrewAppraisalTemplateEntity(IEntityFields2 fields):base("CrewAppraisalTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalTemplateEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalTemplateEntity</param>
		public CrewAppraisalTemplateEntity(IValidator validator):base("CrewAppraisalTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalTemplateEntity"/> class.</summary>
		/// <param name="atpId">PK value for CrewAppraisalTemplate which data should be fetched into this CrewAppraisalTemplate object</param>
		public CrewAppraisalTemplateEntity(string atpId):base("CrewAppraisalTemplateEntity")
		{
			// Only the key is assigned; nothing is fetched here.
			InitClassEmpty(null, null);
			this.AtpId = atpId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalTemplateEntity"/> class.</summary>
		/// <param name="atpId">PK value for CrewAppraisalTemplate which data should be fetched into this CrewAppraisalTemplate object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalTemplateEntity</param>
		public CrewAppraisalTemplateEntity(string atpId, IValidator validator):base("CrewAppraisalTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.AtpId = atpId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// in c'tor because otherwise it can't bind when using partial classes
			_validationRules = new Dictionary<string, Func<string>>();
			// Fast serialization writes none of the related members, so this branch has to match
			// the same test in GetObjectData. Reading keys that were never written would throw.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These key strings have to match the names used in GetObjectData exactly.
				this._crewAppraisals = (EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals", typeof(EntityCollection<CrewAppraisalEntity>));
				this._crewAppraisalResults = (EntityCollection<CrewAppraisalResultEntity>)info.GetValue("_crewAppraisalResults", typeof(EntityCollection<CrewAppraisalResultEntity>));
				this._crewAppraisalType = (CrewAppraisalTypeEntity)info.GetValue("_crewAppraisalType", typeof(CrewAppraisalTypeEntity));
				if(_crewAppraisalType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on a
					// restored related entity is attached again here.
					_crewAppraisalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		



		/// <summary>Performs the desync setup when a FK field has been set. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Setting an FK field detaches the cached related entity, so it cannot disagree with
			// the new id. All other fields are handled by the base class.
			switch((CrewAppraisalTemplateFieldIndex)fieldIndex)
			{
				case CrewAppraisalTemplateFieldIndex.AtyId:
					// The related type is told to drop this template, but the FK value that was
					// just assigned is kept (resetFKFields false).
					DesetupSyncCrewAppraisalType(true, false);
					break;
				case CrewAppraisalTemplateFieldIndex.RnkId:
					// Same as for AtyId: the rank is notified and RnkId keeps its new value.
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalType":
					this.CrewAppraisalType = (CrewAppraisalTypeEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)entity);
					break;
				case "CrewAppraisalResults":
					this.CrewAppraisalResults.Add((CrewAppraisalResultEntity)entity);
					break;
				default:
					// Names not handled here are passed to the partial hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field that contains the foreign key pointing to this entity. The relations are not changeable.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations of this entity, with the field that contains the foreign key pointing to this entity. The relations are not changeable.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "CrewAppraisalType":
					// Every known name maps to exactly one relation; prefetch paths read element
					// 0.
					relations.Add(CrewAppraisalTemplateEntity.Relations.CrewAppraisalTypeEntityUsingAtyId);
					break;
				case "CrewRank":
					relations.Add(CrewAppraisalTemplateEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewAppraisals":
					relations.Add(CrewAppraisalTemplateEntity.Relations.CrewAppraisalEntityUsingAtpId);
					break;
				case "CrewAppraisalResults":
					relations.Add(CrewAppraisalTemplateEntity.Relations.CrewAppraisalResultEntityUsingAtpId);
					break;
				default:
					// Unknown names return an empty collection rather than failing.
					break;
			}
			return relations;
		}
		
		/// <summary>This one checks to see if all the loaded related entities and this entity are transaction compatible, so can be used in the same transaction.
		/// They have to be, in order to be able to save the graph of entities</summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>true if compatible</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCompatibleEntities = 0;
			switch(propertyName)
			{
				case null:
					return numberOfCompatibleEntities > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalType":
					SetupSyncCrewAppraisalType(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)relatedEntity);
					break;
				case "CrewAppraisalResults":
					this.CrewAppraisalResults.Add((CrewAppraisalResultEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property whichs name is specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalType":
					// This is called from the other side of the relation, so there is no signal
					// back to it. The FK field is reset, because the link is gone.
					DesetupSyncCrewAppraisalType(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewAppraisals":
					base.PerformRelatedEntityRemoval(this.CrewAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalResults":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalResults, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity (entities this entity depends on).</summary>
		/// <returns>List of entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity (entities depending on this entity).</summary>
		/// <returns>List of entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only references that are loaded are listed; null ones are skipped.
			if(_crewAppraisalType!=null)
			{
				toReturn.Add(_crewAppraisalType);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all member-entity-collections (1:n)</summary>
		/// <returns>List of entity-collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAppraisals);
			toReturn.Add(this.CrewAppraisalResults);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and so is every related member of an
				// entity marked for deletion. After deserialization such members are null rather
				// than empty collections.
				info.AddValue("_crewAppraisals", ((_crewAppraisals!=null) && (_crewAppraisals.Count>0) && !this.MarkedForDeletion)?_crewAppraisals:null);
				info.AddValue("_crewAppraisalResults", ((_crewAppraisalResults!=null) && (_crewAppraisalResults.Count>0) && !this.MarkedForDeletion)?_crewAppraisalResults:null);
				info.AddValue("_crewAppraisalType", (!this.MarkedForDeletion?_crewAppraisalType:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
			}
			// The base data is written whatever the optimization setting, after the related
			// members.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalTemplateRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisal' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current AtpId. If it is still null on a new entity, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFields.AtpId, null, ComparisonOperator.Equal, this.AtpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisalResult' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalResults()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalResultFields.AtpId, null, ComparisonOperator.Equal, this.AtpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAppraisalType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Built from the AtyId field value, not from the loaded CrewAppraisalType instance.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalTypeFields.AtyId, null, ComparisonOperator.Equal, this.AtyId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Enqueue order is base first, then appraisals, then results. It must match
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or
			// collections get swapped or miscast.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewAppraisals);
			collectionsQueue.Enqueue(this._crewAppraisalResults);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order they were enqueued above.
			this._crewAppraisals = (EntityCollection<CrewAppraisalEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalResults = (EntityCollection<CrewAppraisalResultEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as a collection object exists, even an empty one; reading
			// CrewAppraisals creates one.
			toReturn |= (this._crewAppraisals != null);
			toReturn |= (this._crewAppraisalResults != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection takes one required flag, in the same order. A false flag queues null
			// instead of a collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalResultEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalType", _crewAppraisalType);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewAppraisals", _crewAppraisals);
			toReturn.Add("CrewAppraisalResults", _crewAppraisalResults);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook sees injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _crewAppraisalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewAppraisalType, new PropertyChangedEventHandler(OnCrewAppraisalTypePropertyChanged), "CrewAppraisalType", StaticCrewAppraisalTemplateRelations.CrewAppraisalTypeEntityUsingAtyIdStatic, true, signalRelatedEntity, "CrewAppraisalTemplates", resetFKFields, new int[] { (int)CrewAppraisalTemplateFieldIndex.AtyId });
			_crewAppraisalType = null;
		}

		/// <summary> setups the sync logic for member _crewAppraisalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalType(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the instance already held does nothing, so there is
			// no detach and reattach.
			if((object)_crewAppraisalType != (object)relatedEntity)
			{
				// The previous type is detached and signalled, and the FK is reset, before the new
				// one is attached. Otherwise both would list this template.
				DesetupSyncCrewAppraisalType(true, true);
				_crewAppraisalType = (CrewAppraisalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewAppraisalType, new PropertyChangedEventHandler(OnCrewAppraisalTypePropertyChanged), "CrewAppraisalType", StaticCrewAppraisalTemplateRelations.CrewAppraisalTypeEntityUsingAtyIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewAppraisalTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", StaticCrewAppraisalTemplateRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewAppraisalTemplates", resetFKFields, new int[] { (int)CrewAppraisalTemplateFieldIndex.RnkId });
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Reference comparison, so assigning the same rank instance does nothing.
			if((object)_crewRank != (object)relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", StaticCrewAppraisalTemplateRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist; OnInitialized runs after fields,
			// validator and members are set.
			OnInitializing();
			// Supplied fields take precedence; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewAppraisalTemplateRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new CrewAppraisalTemplateRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalEntity' which are related 
		/// to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisals
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// An unknown name gives an empty collection and this would throw.
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalResultEntity' which are related 
		/// to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalResults
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalResultEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalResults")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalResultEntity, 0, null, null, null, null,  "CrewAppraisalResults", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAppraisalTypeEntity' which are related 
		/// to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTypeEntity, 0, null, null, null, null, "CrewAppraisalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankEntity' which are related 
		/// to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the shared static dictionary, not a copy.
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains custom properties.
		/// The returned Dictionary is readonly and is not meant to be changed.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary contains per fieldname a Dictionary which contains custom properties.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}



		/// <summary> Gets / sets the value of the 'AtpActive' property. <br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalTemplate"."AtpActive".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> AtpActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAppraisalTemplateFieldIndex.AtpActive, false); }
			set { SetValue((int)CrewAppraisalTemplateFieldIndex.AtpActive, value); }
		}

		/// <summary> Gets / sets the value of the 'AtpDesc' property. <br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalTemplate"."AtpDesc".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String AtpDesc
		{
			get { return (System.String)GetValue((int)CrewAppraisalTemplateFieldIndex.AtpDesc, true); }
			set { SetValue((int)CrewAppraisalTemplateFieldIndex.AtpDesc, value); }
		}

		/// <summary> Gets / sets the value of the 'AtpId' property. <br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalTemplate"."AtpId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is PK, is nullable, is identity): Yes, Yes, No</remarks>
		public virtual System.String AtpId
		{
			get { return (System.String)GetValue((int)CrewAppraisalTemplateFieldIndex.AtpId, true); }
			set { SetValue((int)CrewAppraisalTemplateFieldIndex.AtpId, value); }
		}

		/// <summary> Gets / sets the value of the 'AtpUpdatedBy' property. <br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalTemplate"."AtpUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String AtpUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalTemplateFieldIndex.AtpUpdatedBy, true); }
			set { SetValue((int)CrewAppraisalTemplateFieldIndex.AtpUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the 'AtpUpdatedOn' property. <br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalTemplate"."AtpUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime AtpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalTemplateFieldIndex.AtpUpdatedOn, true); }
			set { SetValue((int)CrewAppraisalTemplateFieldIndex.AtpUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the 'AtyId' property. <br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalTemplate"."AtyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/>
		/// Referenced entity relation: FK_CrewAppraisalTemplate_CrewAppraisalType.<br/>
		/// Referenced entity property: CrewAppraisalTypeEntity.CrewAppraisalTemplates.</remarks>
		public virtual System.String AtyId
		{
			get { return (System.String)GetValue((int)CrewAppraisalTemplateFieldIndex.AtyId, true); }
			set	{ SetValue((int)CrewAppraisalTemplateFieldIndex.AtyId, value); }
		}

		/// <summary> Gets / sets the value of the 'RnkId' property. <br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalTemplate"."RnkId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No<br/>
		/// Referenced entity relation: FK_CrewAppraisalTemplate_CrewRank.<br/>
		/// Referenced entity property: CrewRankEntity.CrewAppraisalTemplates.</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewAppraisalTemplateFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewAppraisalTemplateFieldIndex.RnkId, value); }
		}

		/// <summary> Gets / sets the value of the 'Rowguid' property. <br/><br/></summary>
		/// <remarks> Mapped on  table field: "CrewAppraisalTemplate"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalTemplateFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewAppraisalTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewAppraisalEntity' which are related to this entity via a relation of type '1:n'. 
		/// If this EntityCollection is empty, it can either mean that the collection wasn't loaded or no related entities of type 'CrewAppraisalEntity' were found. 
		/// If the EntityCollection is empty because no entities are found, the property IsNewCollection is set to True. This is preserved during serialization. 
		/// When entities are removed from or added to an EntityCollection, or one or more of those entities are changed, the property IsDirty is set to true, 
		/// otherwise it is set to false.</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual EntityCollection<CrewAppraisalEntity> CrewAppraisals
		{
			// Created on first access, so reading this property alone makes the collection count
			// as populated.
			get { return GetOrCreateEntityCollection<CrewAppraisalEntity, CrewAppraisalEntityFactory>("CrewAppraisalTemplate", true, false, ref _crewAppraisals); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewAppraisalResultEntity' which are related to this entity via a relation of type '1:n'. 
		/// If this EntityCollection is empty, it can either mean that the collection wasn't loaded or no related entities of type 'CrewAppraisalResultEntity' were found. 
		/// If the EntityCollection is empty because no entities are found, the property IsNewCollection is set to True. This is preserved during serialization. 
		/// When entities are removed from or added to an EntityCollection, or one or more of those entities are changed, the property IsDirty is set to true, 
		/// otherwise it is set to false.</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalResultEntity))]
		public virtual EntityCollection<CrewAppraisalResultEntity> CrewAppraisalResults
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalResultEntity, CrewAppraisalResultEntityFactory>("CrewAppraisalTemplate", true, false, ref _crewAppraisalResults); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalTypeEntity' which has to be set using a poco class. Covered Related Entity(s): 'CrewAppraisalTypeEntity'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalTypeEntity CrewAppraisalType
		{
			get { return _crewAppraisalType; }
			set	
			{
				// While deserializing, sync is set up directly, without the navigator logic that
				// would also update the other side.
				if(IsDeserializing)
				{
					SetupSyncCrewAppraisalType(value);
				}
				else
				{
					// Outside deserialization the base keeps both ends consistent.
					// "CrewAppraisalTemplates" is the member name on the related side.
					base.SetSingleRelatedEntityNavigator(value, "CrewAppraisalTemplates", "CrewAppraisalType", _crewAppraisalType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a poco class. Covered Related Entity(s): 'CrewRankEntity'.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set	
			{
				if(IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewAppraisalTemplates", "CrewRank", _crewRank, true); 
				}
			}
		}

		#endregion
	
		#region Custom Entity code
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Gets the type of the hierarchy this entity is a part of, for TargetPerEntity inheritance hierarchies. For all other hierarchy types, this method returns InheritanceHierarchyType.None.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None; } 
		}

		/// <summary> 
		/// Gets if the entity is a subtype in a TargetPerEntity or TargetPerEntityHierarchy inheritance structure.
		/// </summary>
		/// <remarks>Only useful for entity inheritance and when TargetPerEntityHierarchy is used, as it will always return false when TargetPerEntity inheritance is used
		/// as all entity data is saved into a separate table which is targeted by the entity. When TargetPerEntityHierarchy inheritance is used it can return false when
		/// the entity is the root entity of an entity inheritance structure, as all subtype fields are saved into the table targeted by the root entity of this hierarchy. </remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; } 
		}
	
		/// <summary>
		/// Gets the value of the LLBLGenProEntityName field. Used by DataAccessAdapter to prevent persistence information lookup
		/// when using SelfServicing and when using an entity in an entity collection.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTemplateEntity; } 
		}
	

		#endregion
	
		#region Included code


		#endregion
	}
}
