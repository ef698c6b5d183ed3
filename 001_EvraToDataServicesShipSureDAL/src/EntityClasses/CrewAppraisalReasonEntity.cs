using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///		<para>Represents an entity for the entity type 'CrewAppraisalReason'.</para>
	/// </summary>
	[global::System.Serializable]
	public class CrewAppraisalReasonEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> _crewAppraisals;

		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity> _cRWOBAppraisals;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Member variables copying validity status
		/// </summary>
		private bool _isValid;


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class is constructed.</summary>
		static CrewAppraisalReasonEntity()
		{
			// The per-field custom property tables must exist before any instance is created,
			// because the instance properties return these shared static dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Validation rules of this entity, per field name.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalReasonEntity"/> class.</summary>
		public CrewAppraisalReasonEntity() :base("CrewAppraisalReasonEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalReasonEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalReasonEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) :base("CrewAppraisalReasonEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalReasonEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalReasonEntity</param>
		public CrewAppraisalReasonEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) :base("CrewAppraisalReasonEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalReasonEntity"/> class.</summary>
		/// <param name="aprId">PK value for CrewAppraisalReason which data should be fetched into this CrewAppraisalReason object</param>
		public CrewAppraisalReasonEntity(System.String aprId) :base("CrewAppraisalReasonEntity")
		{
			InitClassEmpty(null, null);
			this.AprId = aprId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalReasonEntity"/> class.</summary>
		/// <param name="aprId">PK value for CrewAppraisalReason which data should be fetched into this CrewAppraisalReason object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalReasonEntity</param>
		public CrewAppraisalReasonEntity(System.String aprId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) :base("CrewAppraisalReasonEntity")
		{
			InitClassEmpty(validator, null);
			this.AprId = aprId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewAppraisalReasonEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the related collections are not read here.
			// This must mirror GetObjectData, which writes them under the same condition, or the
			// stream keys would not line up.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) 
			{
				_crewAppraisals = 
						(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>));
				_cRWOBAppraisals = 
						(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>)info.GetValue("_cRWOBAppraisals", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>));

				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding and by related entity fetching. Should not be used in user code.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Unknown names fall through to OnSetRelatedEntityProperty. That allows other
			// relations to be handled without changing this switch.
			switch(propertyName)
			{
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)entity);
					break;
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the entity with the type forfieldName (also), if the former is not an exact type match. Recursive.</summary>
		/// <param name="fieldName">Name of the related entity, modified with . as the path elements delimiter.</param>
		/// <returns>Relations if found, otherwise empty collection.</returns>
		/// <remarks>Used by e.g. GetRelations(). Override in derived classes</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewAppraisalReasonEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of an entity, with the entity with the type forfieldName (also), if the former is not an exact type match. Recursive.</summary>
		/// <param name="fieldName">Name of the related entity, modified with . as the path elements delimiter.</param>
		/// <returns>Relations if found, otherwise empty collection.</returns>
		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name yields an empty collection, not an error. The prefetch path
			// getters index [0] and so depend on these two names staying in this switch.
			switch(fieldName)
			{
				case "CrewAppraisals":
					toReturn.Add(Relations.CrewAppraisalEntityUsingAprId);
					break;
				case "CRWOBAppraisals":
					toReturn.Add(Relations.CRWOBAppraisalEntityUsingAprId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapping identified by the passed string is a one way mapping. If it is, it will return false
		/// because the related data can't be deleted through the passed in objects. Overrides base::CheckOneWayRelations().</summary>
		/// <param name="propertyName">The name of the property (also known as fieldname) which has to be checked for one way constraints</param>
		/// <returns>true if the relation is a one way relation</returns>
		/// <remarks>Used by lightweight framework only.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer for null
					// comes only from the base.
					return (numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Will not set the foreign key fields / related entity property to the entity specified if the field is a primary key field or a foreign key field in a subtype.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by lightweight framework only.</remarks>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)relatedEntity);
					break;
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified, ifset. Will remove / reset related entity data in the entity specified. If the property is a collection, it will remove the related entity from that collection.
		/// Will not unset the foreign key fields / related entity property to NULL if the field is a primary key field or a foreign key field in a subtype.
		/// Can also delete the related entity (or add to queue) if that object is already persisted (old fashioned cascade delete)</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified.</param>
		/// <remarks>Used by lightweight framework only.</remarks>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisals":
					base.PerformRelatedEntityRemoval(this.CrewAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAppraisals":
					base.PerformRelatedEntityRemoval(this.CRWOBAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity instance references (so holds an FK for) so which have to be saved before this Entity can be saved</summary>
		/// <returns>List with all entities in _fieldsDependingOnThis</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Both lists are empty because this entity holds no foreign key and tracks no single
			// related entity. Its appraisals are reached only through the collections in
			// GetMemberEntityCollections.
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		
		/// <summary>Gets a list of all entities which are referencing this Entity instance (so hold an FK for this entity), so which have to be saved after this Entity is saved.</summary>
		/// <returns>List with all entities in _fieldsDependentOnThis</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}
		
		/// <summary>Gets a list of all entities referenced through m:n relations (so not the target entities but the entities needed to get to the target entities) </summary>
		/// <returns>List of all entities referenced through m:n relations</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CrewAppraisals);
			toReturn.Add(this.CRWOBAppraisals);
			return toReturn;
		}

		/// <summary>Silverlight2-compliant override for getting object data</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) 
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// serialized as null. After deserialization the field is null and the property
				// getter recreates it on demand.
				info.AddValue("_crewAppraisals", ((this._crewAppraisals!=null) && (this._crewAppraisals.Count>0) && !this.MarkedForDeletion)?this._crewAppraisals:null);
				info.AddValue("_cRWOBAppraisals", ((this._cRWOBAppraisals!=null) && (this._cRWOBAppraisals.Count>0) && !this.MarkedForDeletion)?this._cRWOBAppraisals:null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary>override for returning all the relations the entity type CrewAppraisalReason has.</summary>
		/// <returns>all IEntityRelation objects for this Entity Type</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalReasonRelations().GetAllRelations();
		}

		/// <summary>Gets the AboveUpdates_CrewAppraisalReason_CrewAppraisal relation type.</summary>
		/// <returns>An IRelationPredicateBucket instance which is ready to use for the fetch logic.</returns>
		/// <remarks>Used by data-binding, to make a relation with this entity as PK side and related entity as FK side.</remarks>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisals()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter selects appraisals whose AprId equals this entity's AprId. If AprId is
			// still null on a new entity, the predicate compares against null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFields.AprId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AprId));
			return bucket;
		}
		
		/// <summary>Gets the AboveUpdates_CrewAppraisalReason_CRWOBAppraisal relation type.</summary>
		/// <returns>An IRelationPredicateBucket instance which is ready to use for the fetch logic.</returns>
		/// <remarks>Used by data-binding, to make a relation with this entity as PK side and related entity as FK side.</remarks>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWOBAppraisals()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.AprId), null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AprId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>A ready to use entity factory</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalReasonEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: CrewAppraisals first, then CRWOBAppraisals.
			// Swapping them would cast each collection to the wrong type.
			collectionsQueue.Enqueue(_crewAppraisals);
			collectionsQueue.Enqueue(_cRWOBAppraisals);
		}

		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>)collectionsQueue.Dequeue();
			_cRWOBAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated any of its related entities. If so, it returns true, otherwise false. </summary>
		/// <returns>true if the entity has any related entities which are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when empty. Reading
			// CrewAppraisals or CRWOBAppraisals creates it and so makes this true.
			toReturn |= (_crewAppraisals != null);
			toReturn |= (_cRWOBAppraisals != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new instance of the member collections list.</summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued from requiredQueue per collection, in the same order. A false
			// flag queues null instead of a new collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory))) : null);
		}

		///<summary>Returns all related entities of this entity in data structure and as collection.</summary>
		/// <returns>A dictionary with per entityname a collection with elements which are related to this entity.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewAppraisals", this._crewAppraisals);
			toReturn.Add("CRWOBAppraisals", this._cRWOBAppraisals);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}		
	
				
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so lookups by any of the seven field names succeed.
			// The names must match the field names exactly.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AprDesc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AprId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AprSeq", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AprShortCode", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AprUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AprUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. Otherwise a fresh, empty set is created, as for
			// a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}



		/// <summary>Gets the relations collection with all possible relations this entity has</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalReasonRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on getting the
			// same instance back.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalReasonRelations();	}
		}

		/// <summary>Gets the custom properties hashtable per fieldname.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch path CrewAppraisals</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisals
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		/// <summary>Prefetch path CRWOBAppraisals</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBAppraisals
		{
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisals", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns the custom properties hashtable which is stored in this object. Needed for the lightweight framework.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable containing the properties per fieldname.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties, stored per field, for this entity. Needed for the lightweight framework.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The AprDesc property of the Entity CrewAppraisalReason<br/><br/></summary>
		public virtual System.String AprDesc
		{
			get { return (System.String)GetValue((int)CrewAppraisalReasonFieldIndex.AprDesc, true); }
			set	{ SetValue((int)CrewAppraisalReasonFieldIndex.AprDesc, value); }
		}

		/// <summary> The AprId property of the Entity CrewAppraisalReason<br/><br/></summary>
		public virtual System.String AprId
		{
			get { return (System.String)GetValue((int)CrewAppraisalReasonFieldIndex.AprId, true); }
			set	{ SetValue((int)CrewAppraisalReasonFieldIndex.AprId, value); }
		}

		/// <summary> The AprSeq property of the Entity CrewAppraisalReason<br/><br/></summary>
		public virtual System.Int32 AprSeq
		{
			get { return (System.Int32)GetValue((int)CrewAppraisalReasonFieldIndex.AprSeq, true); }
			set	{ SetValue((int)CrewAppraisalReasonFieldIndex.AprSeq, value); }
		}

		/// <summary> The AprShortCode property of the Entity CrewAppraisalReason<br/><br/></summary>
		public virtual System.String AprShortCode
		{
			get { return (System.String)GetValue((int)CrewAppraisalReasonFieldIndex.AprShortCode, true); }
			set	{ SetValue((int)CrewAppraisalReasonFieldIndex.AprShortCode, value); }
		}

		/// <summary> The AprUpdatedBy property of the Entity CrewAppraisalReason<br/><br/></summary>
		public virtual System.String AprUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalReasonFieldIndex.AprUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalReasonFieldIndex.AprUpdatedBy, value); }
		}

		/// <summary> The AprUpdatedOn property of the Entity CrewAppraisalReason<br/><br/></summary>
		public virtual System.DateTime AprUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalReasonFieldIndex.AprUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalReasonFieldIndex.AprUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewAppraisalReason<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalReasonFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'CrewAppraisalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals
		{
			// The collection is created on first access and stored in _crewAppraisals. The getter
			// never returns null.
			get	{ return GetOrCreateEntityCollection<CrewAppraisalEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory>("CrewAppraisalReason", true, false, ref _crewAppraisals);	}
		}
		/// <summary> Gets / sets related entity of type 'CRWOBAppraisalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAppraisalEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity> CRWOBAppraisals
		{
			get	{ return GetOrCreateEntityCollection<CRWOBAppraisalEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory>("CrewAppraisalReason", true, false, ref _cRWOBAppraisals);	}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Determines whether this entity is a subclass</summary>
		/// <return>true if this entity is a subclass</return>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary> Represents the enum value for the entity type which this entity represents. For subtypes, this enum value is that of the supertype.
		/// Read-only property, thus no setter is available.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalReasonEntity; } 
		}







		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validator code

		/// <summary>
		/// This event will be raised when the validity of this entity has changed. 
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Checks whether the entity object is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change. Repeated validations with the
				// same outcome raise nothing.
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
		/// Validates whether the current information in the Entity is in itself valid.
		/// Populates the Errors collection with the error information in the DataErrorInfo.
		/// Will raise the PropertyChanged event and the ValidationChanged event, hence
		/// only to be used before it's handled by the UI thread, not in the setters of the Entity.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// run this entity's validation rules
			foreach (var kvp in _validationRules)
			{
				// Each rule returns an error text, or null or empty when the field is fine. A
				// passing rule does not clear an error set earlier, so errors accumulate until
				// cleared elsewhere.
				string result = kvp.Value();

				// Only change if needed
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}
			// Validity comes from all recorded field errors, not just those set in this pass.
			// Errors added through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Class Property Declarations
		#region MemberNames

		/// <summary>
		/// Contains the names of all MemberCollections in this Entity
		/// </summary>
		public static class MemberNames
		{

			/// <summary>Member name CrewAppraisals</summary>
			public static readonly string CrewAppraisals = "CrewAppraisals";
			/// <summary>Member name CRWOBAppraisals</summary>
			public static readonly string CRWOBAppraisals = "CRWOBAppraisals";
		}

		#endregion

		#endregion
	
		#region Custom Methods for CrewAppraisalReasonEntity

		/// <summary>
		/// Sets the created / updated audit fields of this entity from the current context user and the current time.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved once per call, but GetCurrentUser() is called again for each
			// matching field. A null UserId leaves the existing value in place rather than writing
			// null.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are stamped only while the entity is new. Updated* fields are
				// stamped on every save, so a new record gets both sets.
				if (IsNew)
				{
					// Fields are matched by name suffix, not by a fixed index. Any field whose
					// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so
					// renaming a column changes whether it is audited. Here AprUpdatedBy and
					// AprUpdatedOn match.
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each field reads the clock
						// separately, so two stamped fields can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, the audit fields are not set automatically before a save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		///<inheritdoc cref="CommonEntityBase.OnBeforeEntitySave"/>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are written before ValidateThis runs. That way rules on AprUpdatedBy or
			// AprUpdatedOn see the stamped values, not the ones the caller left.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the caller must supply the audit values itself.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// before a save operation - check IsValid for the entity, thowing an exception if not!
			if (!ValidateThis())
			{
				var combinedErrorsBuilder = new System.Text.StringBuilder();
				// The message lists only the error texts, one per line, without their field names.
				// It stays unaffected when DataErrorInfoErrorsPerField is null.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						combinedErrorsBuilder.Append(Environment.NewLine);
						combinedErrorsBuilder.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - "+Environment.NewLine+combinedErrorsBuilder.ToString(), this);
			}

			#region Generated - AddPrimaryKeyNotPersisted

			// this method is used to generate new PKImpl column values if required
			if (IsNew)
			{
				// single PK field, check to see if we support new PKImpl creation for this PK.
				if (PrimaryKeyFields.Count == 1)
				{
					// only do PKImpl generation if this is a PKImpl
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// check if the Pk is null
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator decides per entity whether it produces the key. If
							// IsEvraToStandardIdentifier returns false, AprId stays null and the
							// save continues with no key.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string newID = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = (string)newID;
							}
						}
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// Sets an error for the given field and raises PropertyChanged for it.
		/// </summary>
		/// <param name="fieldname">Name of the field in error</param>
		/// <param name="result">The error text</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This sets a single error without running the rules. It still counts toward the next
			// ValidateThis and can make a save fail.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
