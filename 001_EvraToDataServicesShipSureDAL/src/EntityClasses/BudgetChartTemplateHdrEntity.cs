namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Entity class which represents the entity 'BudgetChartTemplateHdr'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class BudgetChartTemplateHdrEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> _budgetBudgetOptions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity> _budgetChartMasterChartMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity> _budgetChartTemplateDets;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global ::System.Collections.Generic.Dictionary<string, global ::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// The static dictionaries are built once per type before any instance exists, so
		/// CustomProperties and FieldsCustomProperties are never null.
		/// </summary>
		static BudgetChartTemplateHdrEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public BudgetChartTemplateHdrEntity() : base("BudgetChartTemplateHdrEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public BudgetChartTemplateHdrEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("BudgetChartTemplateHdrEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetChartTemplateHdrEntity</param>
		public BudgetChartTemplateHdrEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("BudgetChartTemplateHdrEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>  CTor</summary>
		/// <param name="bchId">PK value for BudgetChartTemplateHdr which data should be fetched into this BudgetChartTemplateHdr object</param>
		public BudgetChartTemplateHdrEntity(System.String bchId) : base("BudgetChartTemplateHdrEntity")
		{
			// The key is assigned after initialization because setting a value needs the fields
			// container to exist. This constructor only sets the key and does not fetch any data.
			InitClassEmpty(null, null);
			this.BchId = bchId;
		}

		/// <summary>  CTor</summary>
		/// <param name="bchId">PK value for BudgetChartTemplateHdr which data should be fetched into this BudgetChartTemplateHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetChartTemplateHdrEntity</param>
		public BudgetChartTemplateHdrEntity(System.String bchId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("BudgetChartTemplateHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.BchId = bchId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetChartTemplateHdrEntity"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		/// <exception cref="T:System.Runtime.Serialization.SerializationException">The class name is null or <see cref="P:System.Exception.HResult"/> is zero (0).</exception>
		/// <exception cref="T:System.ArgumentNullException">The <paramref name="info"/> parameter is null. </exception>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected BudgetChartTemplateHdrEntity(global::System.Runtime.Serialization.SerializationInfo info, global ::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast mode the collections travel through the member queues instead of named
			// values, so this block and the matching block in GetObjectData must test the same
			// condition and use the same four keys.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>));
				_budgetBudgetOptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>));
				_budgetChartMasterChartMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>)info.GetValue("_budgetChartMasterChartMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>));
				_budgetChartTemplateDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity>)info.GetValue("_budgetChartTemplateDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity>));

				// Fix-up runs only after all four collections are restored, so that related-entity
				// links are rebuilt against the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the mapping is a 1:1 mapping, and the entity is assigned to another entity's property, that entity is detached from that entity first. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Each known name adds the entity to its collection, creating the collection if
			// needed. Unknown names go to the partial hook instead of being ignored.
			switch(propertyName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				case "BudgetChartMasterChartMappings":
					this.BudgetChartMasterChartMappings.Add((BudgetChartMasterChartMappingEntity)entity);
					break;
				case "BudgetChartTemplateDets":
					this.BudgetChartTemplateDets.Add((BudgetChartTemplateDetEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type TypeContained which relate to this type.  Only m:1 or 1:1 relations are considered.</summary>
		/// <param name="fieldName">Used to identify the relation for this type which
		/// represents the relation to construct. This parameter overrules the entity parameter</param>
		/// <returns>
		/// A matching RelationCollection with all the relations the passed in entity or type is involved in, empty when no relations are found.
		/// </returns>
		/// <remarks>This method is identical to GetRelationInfo in behavior, except its return value. </remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name yields an empty collection rather than an error. The prefetch
		/// paths index element zero, so they rely on the four known names.
		/// </summary>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global ::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "BudgetBidRequests":
					relations.Add(Relations.BudgetBidRequestEntityUsingBchId);
					break;
				case "BudgetBudgetOptions":
					// Budget options join on their CoaId column against this header's BchId,
					// unlike the other three children, which join on BchId.
					relations.Add(Relations.BudgetBudgetOptionEntityUsingCoaId);
					break;
				case "BudgetChartMasterChartMappings":
					relations.Add(Relations.BudgetChartMasterChartMappingEntityUsingBchId);
					break;
				case "BudgetChartTemplateDets":
					relations.Add(Relations.BudgetChartTemplateDetEntityUsingBchId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation identified by the property is a one way relation, otherwise the result of the base check.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// With no one-way relations on this type, the count stays zero and the answer always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity, being an instance of the entity this entity has a relation to, specified by its name. Used by the DataAccessAdapter to inject related entities into entities.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which identifies the relation.</param>
		/// <remarks>Be aware that for m:1 or 1:1 it will set the entity passed in as the related entity for that relation.</remarks>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored silently here, unlike SetRelatedEntityProperty,
			// which forwards them.
			switch(fieldName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				case "BudgetChartMasterChartMappings":
					this.BudgetChartMasterChartMappings.Add((BudgetChartMasterChartMappingEntity)relatedEntity);
					break;
				case "BudgetChartTemplateDets":
					this.BudgetChartTemplateDets.Add((BudgetChartTemplateDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity, being an instance of the entity this entity has a relation to, specified by its name. Used by the DataAccessAdapter to unset related entities in entities.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBudgetOptions":
					base.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartMasterChartMappings":
					base.PerformRelatedEntityRemoval(this.BudgetChartMasterChartMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetChartTemplateDets":
					base.PerformRelatedEntityRemoval(this.BudgetChartTemplateDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references where the entity is a depending entity in the relation.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity depends on no other entity, so the list is always empty.
			global ::System.Collections.Generic.List<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global ::System.Collections.Generic.List<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references where the entity is a dependent entity in the relation.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// No single related entity refers to this one through a m:1 link, so the list is
			// always empty. Children are reached only through the member collections.
			global ::System.Collections.Generic.List<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global ::System.Collections.Generic.List<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections where the members reference the entity.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global ::System.Collections.Generic.List<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global ::System.Collections.Generic.List<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.BudgetBudgetOptions);
			toReturn.Add(this.BudgetChartMasterChartMappings);
			toReturn.Add(this.BudgetChartTemplateDets);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not need to be serialized as well. Serializes all members of this class and all members of all inherited classes. It always serializes all fields, embedded typed collections and releations to other entities.</summary>
		/// <param name="info">The serialization info object to add the information to.</param>
		/// <param name="context">The streaming context.</param>
		/// <exception cref="T:System.ArgumentNullException">If <paramref name="info"/> is null</exception>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global ::System.Runtime.Serialization.SerializationInfo info, global ::System.Runtime.Serialization.StreamingContext context)
		{
			
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is serialized only when it exists, holds at least one entity and
				// this entity is not marked for deletion. Otherwise null is written, so a deleted
				// header does not carry its children across.
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion)?_budgetBidRequests:null);
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion)?_budgetBudgetOptions:null);
				info.AddValue("_budgetChartMasterChartMappings", ((_budgetChartMasterChartMappings!=null) && (_budgetChartMasterChartMappings.Count>0) && !this.MarkedForDeletion)?_budgetChartMasterChartMappings:null);
				info.AddValue("_budgetChartTemplateDets", ((_budgetChartTemplateDets!=null) && (_budgetChartTemplateDets.Count>0) && !this.MarkedForDeletion)?_budgetChartTemplateDets:null);
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets an array with all related entities of this entity (entities this entity has a relation with)</summary>
		/// <returns>An array with all related entities of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTemplateHdrRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info specified.</summary>
		/// <returns>Relation bucket with all the relation info.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			global ::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current BchId. On a new entity whose key has not yet been
			// generated, it compares with null.
			bucket.PredicateExpression.Add(new global ::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BchId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BchId));
			return bucket;
		}

		/// <summary>Gets the relation info specified.</summary>
		/// <returns>Relation bucket with all the relation info.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			global ::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The option filter compares CoaId with this header's BchId, in line with the relation
			// used for BudgetBudgetOptions.
			bucket.PredicateExpression.Add(new global ::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.CoaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BchId));
			return bucket;
		}

		/// <summary>Gets the relation info specified.</summary>
		/// <returns>Relation bucket with all the relation info.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetChartMasterChartMappings()
		{
			global ::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global ::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartMasterChartMappingFields.BchId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BchId));
			return bucket;
		}

		/// <summary>Gets the relation info specified.</summary>
		/// <returns>Relation bucket with all the relation info.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDets()
		{
			global ::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global ::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.BchId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.BchId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for the entity this collection collects</summary>
		/// <returns>IEntityFactory2 for the entity this collection collects</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateHdrEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue.<br/><br/></summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Base collections are queued first and these four follow in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in exactly the same order, or collections are cast to the wrong type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetBidRequests);
			collectionsQueue.Enqueue(_budgetBudgetOptions);
			collectionsQueue.Enqueue(_budgetChartMasterChartMappings);
			collectionsQueue.Enqueue(_budgetChartTemplateDets);
		}
		
		/// <summary>Gets the member collections from the collection queue. Used by deserialization.<br/><br/></summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base dequeues its own collections first, matching the enqueue order used when
			// the queue was built.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>) collectionsQueue.Dequeue();
			_budgetBudgetOptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>) collectionsQueue.Dequeue();
			_budgetChartMasterChartMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>) collectionsQueue.Dequeue();
			_budgetChartTemplateDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.<br/><br/></summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that has been created but is empty still counts as populated. Only a
			// never-touched null field counts as absent.
			bool toReturn=false;
			toReturn |= (_budgetBidRequests!=null);
			toReturn |= (_budgetBudgetOptions!=null);
			toReturn |= (_budgetChartMasterChartMappings!=null);
			toReturn |= (_budgetChartTemplateDets!=null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue, used for fetching the collections.<br/><br/></summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue containing booleans, after this method completes whether a member entity collection needs to be fetched.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One boolean is taken per collection in the same order, and a false flag queues null
			// so that the positions stay aligned with the collections queue.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartMasterChartMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory))) : null);
		}
		
		/// <summary>
		/// Gets the hashtable with the related entities, keyed on field name. Only available runtime.
		/// </summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Null values are kept for collections that were never created, so every name is
			// always present as a key.
			global ::System.Collections.Generic.Dictionary<string, object> toReturn = new global ::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			toReturn.Add("BudgetChartMasterChartMappings", _budgetChartMasterChartMappings);
			toReturn.Add("BudgetChartTemplateDets", _budgetChartTemplateDets);
			return toReturn;
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the custom property hashtables for use by the DataBinding Miniclasses</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary. The names must match the field
			// names, because lookups are made by string.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global ::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BchCreatedBy", fieldHashtable);
			fieldHashtable = new global ::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BchCreatedOn", fieldHashtable);
			fieldHashtable = new global ::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BchDesc", fieldHashtable);
			fieldHashtable = new global ::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BchId", fieldHashtable);
			fieldHashtable = new global ::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BchUpdatedBy", fieldHashtable);
			fieldHashtable = new global ::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BchUpdatedOn", fieldHashtable);
			fieldHashtable = new global ::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new global ::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetChartTemplateHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global ::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Initialization hooks run around field creation, so OnInitializing sees no fields yet
			// while OnInitialized sees the complete entity.
			OnInitializing();
			// A supplied fields container is used as it is. Only a null argument gets a fresh set
			// of fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
	

		/// <summary>Returns a new relations object which contains the relations of this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTemplateHdrRelations Relations
		{
			// A new relations object is built on each access, so callers should hold the result
			// when they use it repeatedly.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTemplateHdrRelations();	}
		}

		/// <summary>Returns the custom properties hashtable for this type, which contains name-value pairs of custom (user specified without the use of the designer) information per type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns the hierarchy type of this type.</summary>
		/// <remarks>Using this type, the hierarchy type of the element can be read out. The hierarchy type for this class is: NoHierarchy.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns if this type is a subtype in an inheritance hierarchy, False otherwise.</summary>
		/// <remarks>If true, the actual type is a sublcass of this type. If false, the actual type is equal to this type.</remarks>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]

		/// <summary>Returns the Entity Type value of a given entity class instance.</summary>
		protected override	int LLBLGenProEntityTypeValue
		{
			get { return (int) EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateHdrEntity;}
		}

		/// <summary>Returns the custom properties hashtable per field for this type, which contains per field a name-value pair of custom (user specified without the use of the designer) information per field</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Returns the custom properties hashtable for this type, which contains name-value pairs of custom (user specified without the use of the designer) information per type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> Returns the custom properties hashtable per field for this type, which contains per field a name-value pair of custom (user specified without the use of the designer) information per field</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		
		
		/// <summary> The BchCreatedBy property of the Entity BudgetChartTemplateHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateHdr"."BCH_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String BchCreatedBy
		{
			// The string fields are read with the default-value flag set to true, unlike the
			// nullable date and bool fields, which return null when unset.
			get { return (System.String)GetValue((int)BudgetChartTemplateHdrFieldIndex.BchCreatedBy, true); }
			set { SetValue((int)BudgetChartTemplateHdrFieldIndex.BchCreatedBy, value); }
		}
		
		
		/// <summary> The BchCreatedOn property of the Entity BudgetChartTemplateHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateHdr"."BCH_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> BchCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTemplateHdrFieldIndex.BchCreatedOn, false); }
			set { SetValue((int)BudgetChartTemplateHdrFieldIndex.BchCreatedOn, value); }
		}
		
		
		/// <summary> The BchDesc property of the Entity BudgetChartTemplateHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateHdr"."BCH_DESC".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 300.<br/></remarks>
		public virtual System.String BchDesc
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateHdrFieldIndex.BchDesc, true); }
			set { SetValue((int)BudgetChartTemplateHdrFieldIndex.BchDesc, value); }
		}
		
		
		/// <summary> The BchId property of the Entity BudgetChartTemplateHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateHdr"."BCH_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String BchId
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateHdrFieldIndex.BchId, true); }
			set { SetValue((int)BudgetChartTemplateHdrFieldIndex.BchId, value); }
		}
		
		
		/// <summary> The BchUpdatedBy property of the Entity BudgetChartTemplateHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateHdr"."BCH_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String BchUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTemplateHdrFieldIndex.BchUpdatedBy, true); }
			set { SetValue((int)BudgetChartTemplateHdrFieldIndex.BchUpdatedBy, value); }
		}
		
		
		/// <summary> The BchUpdatedOn property of the Entity BudgetChartTemplateHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateHdr"."BCH_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> BchUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTemplateHdrFieldIndex.BchUpdatedOn, false); }
			set { SetValue((int)BudgetChartTemplateHdrFieldIndex.BchUpdatedOn, value); }
		}
		
		
		/// <summary> The IsActive property of the Entity BudgetChartTemplateHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateHdr"."IS_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/></remarks>
		public virtual System.Nullable<System.Boolean> IsActive
		{
			// IS_ACTIVE is a one-character column exposed as a nullable bool, so the conversion
			// between the two relies on the mapping layer.
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetChartTemplateHdrFieldIndex.IsActive, false); }
			set { SetValue((int)BudgetChartTemplateHdrFieldIndex.IsActive, value); }
		}
		
		
		/// <summary> The Rowguid property of the Entity BudgetChartTemplateHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetChartTemplateHdr"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// The Guid value is read with defaults, so an unset value comes back as a Guid value
			// rather than null.
			get { return (System.Guid)GetValue((int)BudgetChartTemplateHdrFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetChartTemplateHdrFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetBidRequestEntity'.
		/// </summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			// The collection is created on first read, so reading any of these four properties
			// makes HasPopulatedMemberEntityCollections return true afterwards.
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("BudgetChartTemplateHdr", true, false, ref _budgetBidRequests); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetBudgetOptionEntity'.
		/// </summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			get { return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, BudgetBudgetOptionEntityFactory>("BudgetChartTemplateHdr", true, false, ref _budgetBudgetOptions); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetChartMasterChartMappingEntity'.
		/// </summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetChartMasterChartMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity> BudgetChartMasterChartMappings
		{
			get { return GetOrCreateEntityCollection<BudgetChartMasterChartMappingEntity, BudgetChartMasterChartMappingEntityFactory>("BudgetChartTemplateHdr", true, false, ref _budgetChartMasterChartMappings); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetChartTemplateDetEntity'.
		/// </summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetChartTemplateDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity> BudgetChartTemplateDets
		{
			get { return GetOrCreateEntityCollection<BudgetChartTemplateDetEntity, BudgetChartTemplateDetEntityFactory>("BudgetChartTemplateHdr", true, false, ref _budgetChartTemplateDets); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBidRequestEntity' for this entity. Used for prefetch path elements</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetBidRequests { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOptionEntity' for this entity. Used for prefetch path elements</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartMasterChartMappingEntity' for this entity. Used for prefetch path elements</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetChartMasterChartMappings { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartMasterChartMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartMasterChartMappingEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetChartMasterChartMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartMasterChartMappingEntity, 0, null, null, null, null, "BudgetChartMasterChartMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateDetEntity' for this entity. Used for prefetch path elements</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDets { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTemplateDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetChartTemplateDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, 0, null, null, null, null, "BudgetChartTemplateDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> A flag which determines if this entity is a valid entity</summary>
		public bool IsValidEntity 
		{
			get { return _isValid; }
			// ValidationChanged fires only when the flag actually flips, so repeated validation
			// with the same outcome raises no event.
			set {  if (_isValid != value) 
				   {
						_isValid = value;
						if (this.ValidationChanged != null )
						{
							this.ValidationChanged(this, EventArgs.Empty);
						}
				   }	
			}
		}

		public event EventHandler ValidationChanged;

		/// <summary> Class to define all member names without the use of strings.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBidRequests</summary>
			public static readonly string BudgetBidRequests = "BudgetBidRequests";

			/// <summary>Member name BudgetBudgetOptions</summary>
			public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";

			/// <summary>Member name BudgetChartMasterChartMappings</summary>
			public static readonly string BudgetChartMasterChartMappings = "BudgetChartMasterChartMappings";

			/// <summary>Member name BudgetChartTemplateDets</summary>
			public static readonly string BudgetChartTemplateDets = "BudgetChartTemplateDets";
		}


        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Each rule returns an error text, and a null or empty result counts as a pass. Only
        /// failing rules record an error and raise a change notification for their key.
        /// </summary>
        public bool ValidateThis()
        {
            // Rules that pass do not clear an error recorded earlier for the same field. Such
            // errors stay until they are removed elsewhere.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged on every error held by the entity, not only those from this pass.
            // An error added through SetRelatedEntityFieldError therefore also blocks the save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit columns are found by name suffix, not by field index, so any field whose name ends
        /// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means
        /// BchCreatedBy, BchCreatedOn, BchUpdatedBy and BchUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved from the global locator on every save, so a registration for
            // IContextUserService must exist or the save fails before validation.
            var userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert. Updated fields below are stamped on
                // every save, including the first, so a new row gets equal created and updated
                // times within the same loop.
                if (IsNew)
                {
                    // When the current user has no UserId, the created-by field keeps whatever
                    // value it already had instead of being cleared.
                    if (fieldName.EndsWith("CreatedBy"))
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;

                    // DateTime.Now is local server time, not UTC. Times therefore depend on the
                    // clock and zone of the machine doing the save.
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }
                //set updated on and updated by
                if (fieldName.EndsWith("UpdatedBy"))
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;

                // The updated-on value is stamped even when the user id is missing, so the
                // timestamp can change while the updated-by value stays the previous one.
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Auditing runs before validation so that rules see the stamped created and updated
        /// values, and validation runs before key generation so that an entity which fails
        /// validation throws without ever receiving a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing to true leaves all four audit columns exactly as the
            // caller set them, which allows imported or copied rows to keep their original stamps.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Any failed rule aborts the save by throwing, so the database is never reached with
            // errors recorded on the entity.
            if (!ValidateThis())
            {
                // Each recorded field error goes on its own line after the fixed prefix. For
                // example, errors "Desc required" and "Id too long" produce the prefix, a newline,
                // then a newline before each of the two messages.
                var result = new StringBuilder();
                // The error dictionary can be null when nothing was ever recorded, so the message
                // body may be empty while the exception is still thrown.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        result.Append(Environment.NewLine);
                        result.Append(item.Value);
                    }
                }
                // The entity itself is attached to the exception so that callers can inspect its
                // per-field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result.ToString(), this);
            }

            // A key is generated only on insert. Updates keep their existing key even if it is
            // null.
            if (IsNew)
            {
                // Generation applies only when there is a single primary key field of type string
                // whose value is still null. Composite or non-string keys, or a key already set by
                // the caller, are left untouched.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var p = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it answers false, the null key is left as is
                            // and the save goes on with it.
                            if (p.IsEvraToStandardIdentifier(this))
                            {
                                string guid = p.GeneratePrimaryKey(this);
                                // The key is written before the insert, so child collections that
                                // join on BchId can pick up the value during the same save.
                                PrimaryKeyFields[0].CurrentValue = guid;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Errors recorded here count in the next ValidateThis and so make OnBeforeEntitySave
        /// throw.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
