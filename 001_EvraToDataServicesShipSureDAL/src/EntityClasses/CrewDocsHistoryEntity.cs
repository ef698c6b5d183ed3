using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewDocsHistory'.<br/><br/></summary>
	[Serializable]
	public class CrewDocsHistoryEntity : CommonEntityBase
	{
		private CrewAbbyyProcessedEntity _crewAbbyyProcessed;
		private CrewDocumentEntity _crewDocument;
		private CrewDocumentTypeEntity _crewDocumentType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>
		/// Initializes the <see cref="CrewDocsHistoryEntity"/> class.
		/// </summary>
		static CrewDocsHistoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewDocsHistoryRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewDocsHistoryRelations();}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned will not mirror the 'serialized' content of CustomProperties. This collection is not serialized.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyyProcessed
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyProcessedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyyProcessed")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocsHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyProcessedEntity, 0, null, null, null, null, "CrewAbbyyProcessed", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}	}

		/// <summary> Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocument
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocsHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocument", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}	}

		/// <summary> Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocsHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}	}

		/// <summary> Returns a prefetch path element which can be used for eager loading of related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocsHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}	}

		/// <summary>
		/// CTor.
		/// </summary>
		public CrewDocsHistoryEntity() : base("CrewDocsHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewDocsHistoryEntity(IEntityFields2 fields) : base("CrewDocsHistoryEntity")
		{
			InitClassEmpty(null, fields); 
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewDocsHistoryEntity</param>
		public CrewDocsHistoryEntity(IValidator validator) : base("CrewDocsHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cdhId">PK value for CrewDocsHistory which data should be fetched into this CrewDocsHistory object</param>
		public CrewDocsHistoryEntity(System.String cdhId) : base("CrewDocsHistoryEntity")
		{
			InitClassEmpty(null, null);
			CdhId = cdhId;
		}

		/// <summary> CTor</summary>
		/// <param name="cdhId">PK value for CrewDocsHistory which data should be fetched into this CrewDocsHistory object</param>
		/// <param name="validator">The custom validator object for this CrewDocsHistoryEntity</param>
		public CrewDocsHistoryEntity(System.String cdhId, IValidator validator) : base("CrewDocsHistoryEntity")
		{
			InitClassEmpty(validator, null);
			CdhId = cdhId;
		}
		
		/// <summary>Private ctor for deserialization using the ISerializable interface.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDocsHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this path, so the rule map is rebuilt here;
			// without it ValidateThis would iterate a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities are not written by GetObjectData, so
			// nothing is read back here either; both sides must use the same setting.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAbbyyProcessed = (CrewAbbyyProcessedEntity)info.GetValue("_crewAbbyyProcessed", typeof(CrewAbbyyProcessedEntity));
				if(_crewAbbyyProcessed!=null)
				{
					// Re-subscribes to the related entity's save so this entity can pick up the
					// key assigned when that entity is saved; handlers are not carried across
					// serialization.
					_crewAbbyyProcessed.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocument = (CrewDocumentEntity)info.GetValue("_crewDocument", typeof(CrewDocumentEntity));
				if(_crewDocument!=null)
				{
					_crewDocument.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after all four related entities are restored, so the fix-up sees the
				// full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		


		/// <summary>Performs the desync setup when the FK field identified by the passed in enum value is changed.</summary>
		/// <param name="fieldIndex">Name of the entity member which FK binding has changed and a resync is required. This entity will be de-setup of that old binding.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Each foreign key field maps to exactly one navigator; changing the key detaches the
			// stale related entity but keeps the new key value.
			switch((CrewDocsHistoryFieldIndex)fieldIndex)
			{
				case CrewDocsHistoryFieldIndex.CapId:
					// Signals the old related entity to drop this one, but does not reset the key
					// field that was just changed.
					DesetupSyncCrewAbbyyProcessed(true, false);
					break;
				case CrewDocsHistoryFieldIndex.CrdId:
					DesetupSyncCrewDocument(true, false);
					break;
				case CrewDocsHistoryFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewDocsHistoryFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAbbyyProcessed":
					CrewAbbyyProcessed = (CrewAbbyyProcessedEntity)entity;
					break;
				case "CrewDocument":
					CrewDocument = (CrewDocumentEntity)entity;
					break;
				case "CrewDocumentType":
					CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					// Names other than the four navigators are passed on to the partial hook.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity for the field with the fieldName specified. </summary>
		/// <param name="fieldName">Field name to get the relations for.</param>
		/// <returns>Relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations of this entity for the field with the fieldName specified. </summary>
		/// <param name="fieldName">Field name to get the relations for.</param>
		/// <returns>Relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an exception; the prefetch
			// path getters index [0] and so rely on the name being one of the four.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAbbyyProcessed":
					toReturn.Add(Relations.CrewAbbyyProcessedEntityUsingCapId);
					break;
				case "CrewDocument":
					toReturn.Add(Relations.CrewDocumentEntityUsingCrdId);
					break;
				case "CrewDocumentType":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks the one way relations for recursion</summary>
		/// <param name="propertyName">Name of the property being set.</param>
		/// <returns>How many times this property's related entity occurs in the graph.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist, so this always defers to the base check.
			int numberOfTimesEntityOccursInGraph = 0;
			switch(propertyName)
			{
				default:
					numberOfTimesEntityOccursInGraph = 0;
					break;
			}
			return numberOfTimesEntityOccursInGraph > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAbbyyProcessed":
					SetupSyncCrewAbbyyProcessed(relatedEntity);
					break;
				case "CrewDocument":
					SetupSyncCrewDocument(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property which relates to the fieldName specified.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewAbbyyProcessed":
					// Here the key field is reset but the related entity is not signalled back,
					// because the unset call came from that side.
					DesetupSyncCrewAbbyyProcessed(false, true);
					break;
				case "CrewDocument":
					DesetupSyncCrewDocument(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities from the current graph which depend on other entities in the current graph
		/// and the entity is dependent on. </summary>
		/// <returns>Generic list with entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because nothing in this graph is saved after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary> Gets a list of all entities from the current graph which are depending on the current entity.</summary>
		/// <returns>Generic list with entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All four are many-to-one targets, so each must be saved before this entity so their
			// keys can flow into CapId, CrdId, DocId and CrwId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAbbyyProcessed!=null)
			{
				toReturn.Add(_crewAbbyyProcessed);
			}
			if(_crewDocument!=null)
			{
				toReturn.Add(_crewDocument);
			}
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections in this graph which have entities of the same type as the current entity.</summary>
		/// <returns>Generic list with entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entities in the serialization info.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion sends its related entities as null, so deleting
				// does not drag the related graph across the wire.
				info.AddValue("_crewAbbyyProcessed", (!this.MarkedForDeletion?_crewAbbyyProcessed:null));
				info.AddValue("_crewDocument", (!this.MarkedForDeletion?_crewDocument:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}
			// Called after the related entities are added, keeping the key order that the
			// deserializing constructor reads back.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewDocsHistoryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAbbyyProcessed' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyyProcessed()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Compares against the current CapId; a null CapId gives a predicate that matches on a
			// null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyyProcessedFields.CapId, null, ComparisonOperator.Equal, this.CapId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocument' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocumentType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocsHistoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAbbyyProcessed", _crewAbbyyProcessed);
			toReturn.Add("CrewDocument", _crewDocument);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary> Initializes the collections members of this class</summary>
		private void InitClassMembers()
		{
			// Runs for every constructor, including the one that takes a key.
			PerformDependencyInjection();


			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables() 
		{
			// Runs once per type from the static constructor; the dictionaries are shared by all
			// instances.
			_customProperties= new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Each field gets its own empty dictionary; the names must match the field names
			// exactly, as they are looked up by string.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdIssued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdRevalid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdReviewedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdReviewedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdScore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _crewAbbyyProcessed</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAbbyyProcessed(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing the current reference, which may be null, is accepted; the field is cleared
			// afterwards either way.
			base.PerformDesetupSyncRelatedEntity(_crewAbbyyProcessed, new PropertyChangedEventHandler(OnCrewAbbyyProcessedPropertyChanged), "CrewAbbyyProcessed", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocsHistoryRelations.CrewAbbyyProcessedEntityUsingCapIdStatic, true, signalRelatedEntity, "CrewDocsHistories", resetFKFields, new int[] { (int)CrewDocsHistoryFieldIndex.CapId } );
			_crewAbbyyProcessed = null;
		}
		
		/// <summary>setups the sync logic for member _crewAbbyyProcessed</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAbbyyProcessed(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which stops the old entity being
			// detached and then re-attached.
			if(_crewAbbyyProcessed!=relatedEntity)
			{		
				// The old entity is detached, and the key field reset, before the new one is
				// stored, so there is never a window with two attached.
				DesetupSyncCrewAbbyyProcessed(true, true);
				_crewAbbyyProcessed = (CrewAbbyyProcessedEntity)relatedEntity;
				// An empty array means no property of the related entity is mirrored into this
				// one, which is why the changed handler below does nothing.
				base.PerformSetupSyncRelatedEntity(_crewAbbyyProcessed, new PropertyChangedEventHandler( OnCrewAbbyyProcessedPropertyChanged ), "CrewAbbyyProcessed", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocsHistoryRelations.CrewAbbyyProcessedEntityUsingCapIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event function which is called when a property on the current entity is changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments that belong with the event.</param>
		private void OnCrewAbbyyProcessedPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Kept as an empty switch so there is a handler to attach and detach; no property of
			// the related entity is acted on.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewDocument</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocument(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewDocument, new PropertyChangedEventHandler(OnCrewDocumentPropertyChanged), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocsHistoryRelations.CrewDocumentEntityUsingCrdIdStatic, true, signalRelatedEntity, "CrewDocsHistories", resetFKFields, new int[] { (int)CrewDocsHistoryFieldIndex.CrdId } );
			_crewDocument = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocument</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocument(IEntityCore relatedEntity)
		{
			if(_crewDocument!=relatedEntity)
			{		
				DesetupSyncCrewDocument(true, true);
				_crewDocument = (CrewDocumentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewDocument, new PropertyChangedEventHandler( OnCrewDocumentPropertyChanged ), "CrewDocument", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocsHistoryRelations.CrewDocumentEntityUsingCrdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event function which is called when a property on the current entity is changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments that belong with the event.</param>
		private void OnCrewDocumentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocsHistoryRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewDocsHistories", resetFKFields, new int[] { (int)CrewDocsHistoryFieldIndex.DocId } );
			_crewDocumentType = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			if(_crewDocumentType!=relatedEntity)
			{		
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocsHistoryRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event function which is called when a property on the current entity is changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments that belong with the event.</param>
		private void OnCrewDocumentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocsHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewDocsHistories", resetFKFields, new int[] { (int)CrewDocsHistoryFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocsHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event function which is called when a property on the current entity is changed</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The arguments that belong with the event.</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}




	
		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields must exist before the validator and members are set up; a caller-supplied
			// fields object is used as is.
			Fields = fields ?? CreateFields();
			Validator = validator;
			
					
			// Runs dependency injection, which can replace the validator set on the line above.
			InitClassMembers();




			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return this._isValid;  }
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		#region Generated validation code

		/// <summary>
		/// Validates this entity against all conditions set.
		/// </summary>
		public bool ValidateThis()
		{
			// No rules are added anywhere in this class, so unless something else fills the map
			// this loop does nothing.
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added, never cleared here, so a field stays in error until
					// something else clears it.
					SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from every error stored on the entity, not just those set in this
			// pass, so errors set earlier through SetRelatedEntityFieldError also fail the save.
			this.IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		#endregion

		#region Auditing

		/// <summary>
		/// Matches by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is stamped; for this entity those are the four Cdh audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every save, so a registration for
			// IContextUserService must exist, or the save fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are written only for new rows, so an update keeps the original
				// creator and time.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of blanking
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on insert as well, so a new row has equal created and
				// updated values.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, the audit fields are saved exactly as the caller left them.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules can rely on the audit fields being
			// filled.
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				//For any entity that has auditing turned on, then allow auditing to happen. Default will set the auditing for created on and created by and update on and update by fields
				this.SetAuditFields();
			}

			//Validate at server
			if (!ValidateThis())
			{
				// Each field's error goes on its own line; when no per-field errors are stored the
				// message carries just the header.
				var sb = new System.Text.StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// Throwing here stops the save before anything is written, including the key
				// generation below.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is only generated for new entities whose single string key is still null; a
			// key set through the constructor is kept.
			if (this.IsNew)
			{
				//Only for PKs which is a string and there is only one PK.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						//Check if not already set.
						if (((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue == null)
						{
							//Can have multiple instances. Resolve using the Microsoft.Practices.ServiceLocation.ServiceLocator

							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							//Check whether the entity uses a evraTo Standard identifier (GUID).
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// The generator decides whether this entity takes a generated key;
								// if it does not, the key stays null and the save goes ahead with
								// it.
								var newpk = primaryKeyGenerator.GeneratePrimaryKey(this);

								((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue = newpk;
							}							
						}
					}
				}
			}
		}
		#endregion


		/// <summary>
		/// Sets the error reference for the datamodel to understant the field issue
		/// </summary>
		/// <param name="fieldname">Field name of the column or property</param>
		/// <param name="result">Error described by the data model</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Adds the error without clearing earlier ones, and raises a property change so bound
			// views show it.
			this.SetEntityFieldError(fieldname, result, false);

			this.OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string CrewAbbyyProcessed = "CrewAbbyyProcessed";
			public static readonly string CrewDocument = "CrewDocument";
			public static readonly string CrewDocumentType = "CrewDocumentType";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}

		#region Included property

		#region Included property custom properties

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will not mirror the 'serialized' content of CustomProperties. This collection is not serialized.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will not mirror the 'serialized' content of CustomProperties. This collection is not serialized.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will not mirror the 'serialized' content of CustomProperties. This collection is not serialized.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion
		

		/// <summary> Gets / sets the value of the CapId property.<br/><br/>
		/// </summary>
		public virtual System.String CapId
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CapId, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CapId, value); }
		}

		/// <summary> Gets / sets the value of the CdhCreatedBy property.<br/><br/>
		/// </summary>
		public virtual System.String CdhCreatedBy
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CdhCreatedBy, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CdhCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the CdhCreatedOn property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> CdhCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocsHistoryFieldIndex.CdhCreatedOn, false); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CdhCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the CdhId property.<br/><br/>
		/// </summary>
		public virtual System.String CdhId
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CdhId, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CdhId, value); }
		}

		/// <summary> Gets / sets the value of the CdhUpdatedBy property.<br/><br/>
		/// </summary>
		public virtual System.String CdhUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CdhUpdatedBy, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CdhUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the CdhUpdatedOn property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> CdhUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocsHistoryFieldIndex.CdhUpdatedOn, false); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CdhUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the CrdApprovedBy property.<br/><br/>
		/// </summary>
		public virtual System.String CrdApprovedBy
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdApprovedBy, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdApprovedBy, value); }
		}

		/// <summary> Gets / sets the value of the CrdCancelled property.<br/><br/>
		/// </summary>
		public virtual System.Byte CrdCancelled
		{
			get { return (System.Byte)GetValue((int)CrewDocsHistoryFieldIndex.CrdCancelled, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdCancelled, value); }
		}

		/// <summary> Gets / sets the value of the CrdComments property.<br/><br/>
		/// </summary>
		public virtual System.String CrdComments
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdComments, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdComments, value); }
		}

		/// <summary> Gets / sets the value of the CrdCountry property.<br/><br/>
		/// </summary>
		public virtual System.String CrdCountry
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdCountry, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdCountry, value); }
		}

		/// <summary> Gets / sets the value of the CrdExpiry property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> CrdExpiry
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocsHistoryFieldIndex.CrdExpiry, false); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdExpiry, value); }
		}

		/// <summary> Gets / sets the value of the CrdGrade property.<br/><br/>
		/// </summary>
		public virtual System.String CrdGrade
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdGrade, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdGrade, value); }
		}

		/// <summary> Gets / sets the value of the CrdId property.<br/><br/>
		/// </summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdId, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdId, value); }
		}

		/// <summary> Gets / sets the value of the CrdIssued property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> CrdIssued
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocsHistoryFieldIndex.CrdIssued, false); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdIssued, value); }
		}

		/// <summary> Gets / sets the value of the CrdNumber property.<br/><br/>
		/// </summary>
		public virtual System.String CrdNumber
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdNumber, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdNumber, value); }
		}

		/// <summary> Gets / sets the value of the CrdPlace property.<br/><br/>
		/// </summary>
		public virtual System.String CrdPlace
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdPlace, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdPlace, value); }
		}

		/// <summary> Gets / sets the value of the CrdRevalid property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> CrdRevalid
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocsHistoryFieldIndex.CrdRevalid, false); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdRevalid, value); }
		}

		/// <summary> Gets / sets the value of the CrdReviewedBy property.<br/><br/>
		/// </summary>
		public virtual System.String CrdReviewedBy
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdReviewedBy, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdReviewedBy, value); }
		}

		/// <summary> Gets / sets the value of the CrdReviewedOn property.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> CrdReviewedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocsHistoryFieldIndex.CrdReviewedOn, false); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdReviewedOn, value); }
		}

		/// <summary> Gets / sets the value of the CrdScore property.<br/><br/>
		/// </summary>
		public virtual System.String CrdScore
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdScore, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdScore, value); }
		}

		/// <summary> Gets / sets the value of the CrdStatus property.<br/><br/>
		/// </summary>
		public virtual System.String CrdStatus
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrdStatus, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrdStatus, value); }
		}

		/// <summary> Gets / sets the value of the CrwId property.<br/><br/>
		/// </summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.CrwId, value); }
		}

		/// <summary> Gets / sets the value of the DocId property.<br/><br/>
		/// </summary>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.DocId, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.DocId, value); }
		}

		/// <summary> Gets / sets the value of the DstId property.<br/><br/>
		/// </summary>
		public virtual System.String DstId
		{
			get { return (System.String)GetValue((int)CrewDocsHistoryFieldIndex.DstId, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.DstId, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid property.<br/><br/>
		/// </summary>
		public virtual System.Guid Rowguid
		{
			// An unset value is returned as an empty GUID, not null.
			get { return (System.Guid)GetValue((int)CrewDocsHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDocsHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAbbyyProcessedEntity' which has a many-to-one relation with this entity. <br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewAbbyyProcessedEntity CrewAbbyyProcessed
		{
			get { return _crewAbbyyProcessed; }
			set
			{
				// During deserialization the relation is wired directly, skipping the navigator
				// logic that would also update the related entity's collection.
				if(IsDeserializing)
				{
					SetupSyncCrewAbbyyProcessed(value);
				}
				else
				{
					// Outside deserialization this also keeps the reverse CrewDocsHistories
					// collection on the related entity and the CapId key in step.
					SetSingleRelatedEntityNavigator(value, "CrewDocsHistories", "CrewAbbyyProcessed", _crewAbbyyProcessed, true);		
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewDocumentEntity' which has a many-to-one relation with this entity. <br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewDocumentEntity CrewDocument
		{
			get { return _crewDocument; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewDocument(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocsHistories", "CrewDocument", _crewDocument, true);		
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewDocumentTypeEntity' which has a many-to-one relation with this entity. <br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocsHistories", "CrewDocumentType", _crewDocumentType, true);		
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a many-to-one relation with this entity. <br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocsHistories", "CrewPersonalDetail", _crewPersonalDetail, true);		
				}
			}
		}
		

		#endregion
		
		#region Custom Entity code

		/// <inheritdoc/>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <inheritdoc/>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <inheritdoc/>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocsHistoryEntity; } 
		}

		#endregion

	}
}
