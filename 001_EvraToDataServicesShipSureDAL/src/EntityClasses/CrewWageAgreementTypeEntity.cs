using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewWageAgreementType'.<br /><br /></summary>

	[Serializable]
	public class CrewWageAgreementTypeEntity : CommonEntityBase
	{
		private EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private EntityCollection<BudgetBudgetOptionEntity> _budgetBudgetOptions;
		private EntityCollection<BudgetCbaCostSplitUpMappingEntity> _cbaCostSplitUpMappings;
		private EntityCollection<BudgetCrwAssumpWageScaleCostEntity> _budgetCrwAssumpWageScaleCosts;
		private EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity> _sfMappingCrewWageAgreeTypes;
		private EntityCollection<VesITFAgreementEntity> _vesITFAgreements;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static CrewWageAgreementTypeEntity()
		{
			// The per-field custom property dictionaries are created empty, one per mapped field,
			// and shared by all instances.
			SetupCustomPropertyHashtables();
		}

        private readonly Dictionary<String, Func<String>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public CrewWageAgreementTypeEntity():base("CrewWageAgreementTypeEntity")
		{
			// A null fields argument makes InitClassEmpty create a fresh field set.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks in base</remarks>
		public CrewWageAgreementTypeEntity(IEntityFields2 fields):base("CrewWageAgreementTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewWageAgreementTypeEntity</param>
		public CrewWageAgreementTypeEntity(IValidator validator):base("CrewWageAgreementTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="watId">PK value for CrewWageAgreementType which data should be fetched into this CrewWageAgreementType object</param>
		public CrewWageAgreementTypeEntity(System.String watId):base("CrewWageAgreementTypeEntity")
		{
			InitClassEmpty(null, null);
			// WatId is assigned after initialisation, because the fields do not exist until
			// InitClassEmpty has run.
			this.WatId = watId;
		}

		/// <summary> CTor</summary>
		/// <param name="watId">PK value for CrewWageAgreementType which data should be fetched into this CrewWageAgreementType object</param>
		/// <param name="validator">The custom validator object for this CrewWageAgreementTypeEntity</param>
		public CrewWageAgreementTypeEntity(System.String watId, IValidator validator):base("CrewWageAgreementTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.WatId = watId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewWageAgreementTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization, the collections are not read here; the base
			// class restores them through the member-collection queue methods instead. The keys
			// read must match those written in GetObjectData.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EntityCollection<BudgetBidRequestEntity>));
				_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EntityCollection<BudgetBudgetOptionEntity>));
				_cbaCostSplitUpMappings = (EntityCollection<BudgetCbaCostSplitUpMappingEntity>)info.GetValue("_cbaCostSplitUpMappings", typeof(EntityCollection<BudgetCbaCostSplitUpMappingEntity>));
				_budgetCrwAssumpWageScaleCosts = (EntityCollection<BudgetCrwAssumpWageScaleCostEntity>)info.GetValue("_budgetCrwAssumpWageScaleCosts", typeof(EntityCollection<BudgetCrwAssumpWageScaleCostEntity>));
				_sfMappingCrewWageAgreeTypes = (EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>)info.GetValue("_sfMappingCrewWageAgreeTypes", typeof(EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>));
				_vesITFAgreements = (EntityCollection<VesITFAgreementEntity>)info.GetValue("_vesITFAgreements", typeof(EntityCollection<VesITFAgreementEntity>));
				
				// Field info must be fixed up after the collections are assigned, so the restored
				// entity has valid field metadata.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Unknown property names go to OnSetRelatedEntityProperty. A known name with an entity
			// of the wrong type throws InvalidCastException.
			switch (propertyName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				case "CbaCostSplitUpMappings":
					this.CbaCostSplitUpMappings.Add((BudgetCbaCostSplitUpMappingEntity)entity);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					this.BudgetCrwAssumpWageScaleCosts.Add((BudgetCrwAssumpWageScaleCostEntity)entity);
					break;
				case "SfMappingCrewWageAgreeTypes":
					this.SfMappingCrewWageAgreeTypes.Add((BudgetSfMappingCrewWageAgreeTypesEntity)entity);
					break;
				case "VesITFAgreements":
					this.VesITFAgreements.Add((VesITFAgreementEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a field of Type 'entityFieldType'</summary>
		/// <param name="fieldName">Name of the field for which to collect the relations</param>
		/// <returns>Relations for the field, which are 0..n many-to-one relations and/or 1..1 one-to-one relations targeted by the 0..1 side</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Each known field yields exactly one one-to-many relation on WatId. An unknown name
		/// yields an empty collection. The prefetch paths read element [0], so they rely on a name
		/// matching one of these cases.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "BudgetBidRequests":
					toReturn.Add(Relations.BudgetBidRequestEntityUsingWatId);
					break;
				case "BudgetBudgetOptions":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingWatId);
					break;
				case "CbaCostSplitUpMappings":
					toReturn.Add(Relations.BudgetCbaCostSplitUpMappingEntityUsingWatId);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					toReturn.Add(Relations.BudgetCrwAssumpWageScaleCostEntityUsingWatId);
					break;
				case "SfMappingCrewWageAgreeTypes":
					toReturn.Add(Relations.BudgetSfMappingCrewWageAgreeTypesEntityUsingWatId);
					break;
				case "VesITFAgreements":
					toReturn.Add(Relations.VesITFAgreementEntityUsingWatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether this entity has one-way relations for the property specified, or for all properties when null.</summary>
		/// <param name="propertyName">Name of the property, or null for all properties.</param>
		/// <returns>true if a one-way relation is present, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of this Entity to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, an unknown field name is silently ignored here.
			switch(fieldName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				case "CbaCostSplitUpMappings":
					this.CbaCostSplitUpMappings.Add((BudgetCbaCostSplitUpMappingEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					this.BudgetCrwAssumpWageScaleCosts.Add((BudgetCrwAssumpWageScaleCostEntity)relatedEntity);
					break;
				case "SfMappingCrewWageAgreeTypes":
					this.SfMappingCrewWageAgreeTypes.Add((BudgetSfMappingCrewWageAgreeTypesEntity)relatedEntity);
					break;
				case "VesITFAgreements":
					this.VesITFAgreements.Add((VesITFAgreementEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field of this Entity to unset the related entity from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBudgetOptions":
					base.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CbaCostSplitUpMappings":
					base.PerformRelatedEntityRemoval(this.CbaCostSplitUpMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SfMappingCrewWageAgreeTypes":
					base.PerformRelatedEntityRemoval(this.SfMappingCrewWageAgreeTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesITFAgreements":
					base.PerformRelatedEntityRemoval(this.VesITFAgreements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related data objects, related to this entity with a 1:1 relation, or n:1 relation where this entity is the n side. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty: the entity has no 1:1 or many-to-one relations of its own.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets all related data objects, related to this entity with a 1:n relation, or m:n relation.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This is always empty, even though the entity has six one-to-many collections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections in this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.BudgetBudgetOptions);
			toReturn.Add(this.CbaCostSplitUpMappings);
			toReturn.Add(this.BudgetCrwAssumpWageScaleCosts);
			toReturn.Add(this.SfMappingCrewWageAgreeTypes);
			toReturn.Add(this.VesITFAgreements);
			return toReturn;
		}
		
		/// <summary>GetObjectData implementation, called by base class' GetObjectData</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity, and this
				// entity is not marked for deletion. Otherwise null is written, and a deserialised
				// copy lazily creates an empty collection on first access.
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion)?_budgetBidRequests:null);
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion)?_budgetBudgetOptions:null);
				info.AddValue("_cbaCostSplitUpMappings", ((_cbaCostSplitUpMappings!=null) && (_cbaCostSplitUpMappings.Count>0) && !this.MarkedForDeletion)?_cbaCostSplitUpMappings:null);
				info.AddValue("_budgetCrwAssumpWageScaleCosts", ((_budgetCrwAssumpWageScaleCosts!=null) && (_budgetCrwAssumpWageScaleCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpWageScaleCosts:null);
				info.AddValue("_sfMappingCrewWageAgreeTypes", ((_sfMappingCrewWageAgreeTypes!=null) && (_sfMappingCrewWageAgreeTypes.Count>0) && !this.MarkedForDeletion)?_sfMappingCrewWageAgreeTypes:null);
				info.AddValue("_vesITFAgreements", ((_vesITFAgreements!=null) && (_vesITFAgreements.Count>0) && !this.MarkedForDeletion)?_vesITFAgreements:null);
				
			}
			// The base data is added after the collections, both here and in the Fast path.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>list with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewWageAgreementTypeRelations().GetAllRelations();
		}

		/// <summary>Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the collection.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the WatId held at the time of the call, so WatId should be set
			// before building the bucket. The same applies to the other GetRelationInfo methods.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}
	
		/// <summary>Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the collection.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}
	
		/// <summary>Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the collection.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCbaCostSplitUpMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCbaCostSplitUpMappingFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}
	
		/// <summary>Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the collection.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleCostFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}
	
		/// <summary>Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the collection.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSfMappingCrewWageAgreeTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingCrewWageAgreeTypesFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}
	
		/// <summary>Gets an IRelationPredicateBucket object which contains the predicate and relation information necessary to fetch the collection.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesITFAgreements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesITFAgreementFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}
	

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewWageAgreementTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections are enqueued first. After that, the six collections go in a fixed
			// order that GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must follow exactly. Reordering or adding one
			// here without the others misassigns the collections, or throws InvalidCastException
			// on dequeue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetBidRequests);
			collectionsQueue.Enqueue(_budgetBudgetOptions);
			collectionsQueue.Enqueue(_cbaCostSplitUpMappings);
			collectionsQueue.Enqueue(_budgetCrwAssumpWageScaleCosts);
			collectionsQueue.Enqueue(_sfMappingCrewWageAgreeTypes);
			collectionsQueue.Enqueue(_vesITFAgreements);
		}
		
		/// <summary>Gets from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue. A null entry restores a
			// collection that was never created.
			_budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
			_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();
			_cbaCostSplitUpMappings = (EntityCollection<BudgetCbaCostSplitUpMappingEntity>)collectionsQueue.Dequeue();
			_budgetCrwAssumpWageScaleCosts = (EntityCollection<BudgetCrwAssumpWageScaleCostEntity>)collectionsQueue.Dequeue();
			_sfMappingCrewWageAgreeTypes = (EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>)collectionsQueue.Dequeue();
			_vesITFAgreements = (EntityCollection<VesITFAgreementEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated when it has been created, even if it is empty.
			bool toReturn = false;
			toReturn |= (_budgetBidRequests != null);
			toReturn |= (_budgetBudgetOptions != null);
			toReturn |= (_cbaCostSplitUpMappings != null);
			toReturn |= (_budgetCrwAssumpWageScaleCosts != null);
			toReturn |= (_sfMappingCrewWageAgreeTypes != null);
			toReturn |= (_vesITFAgreements != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each required flag is consumed in the same six-collection order. When the flag is
			// false, null is enqueued so later positions stay aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCbaCostSplitUpMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpWageScaleCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCrewWageAgreeTypesEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesITFAgreementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesITFAgreementEntityFactory))) : null);
		}

		/// <summary>Gets all related data of this entity, per member collection.</summary>
		/// <returns>Dictionary with per member collection an entry, containing a null value when the collection isn't created</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every collection gets an entry, and a value is null when that collection was never
			// created. Reading the fields directly avoids creating empty collections as a side
			// effect.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			toReturn.Add("CbaCostSplitUpMappings", _cbaCostSplitUpMappings);
			toReturn.Add("BudgetCrwAssumpWageScaleCosts", _budgetCrwAssumpWageScaleCosts);
			toReturn.Add("SfMappingCrewWageAgreeTypes", _sfMappingCrewWageAgreeTypes);
			toReturn.Add("VesITFAgreements", _vesITFAgreements);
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
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatIsItf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewWageAgreementTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before InitClassMembers runs, because dependency injection and the
			// completion hook may touch them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			OnInitialized();
		}
        #region Class Property Declarations
        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static RelationClasses.CrewWageAgreementTypeRelations Relations
        {
	        // A new relations object is built on every access.
	        get	{ return new RelationClasses.CrewWageAgreementTypeRelations(); }
        }
	
        /// <summary>Gets the custom properties for this entity type</summary>
        /// <returns>A key value collection with the custom properties for this entity type</returns>
        public static Dictionary<String, String> CustomProperties
        {
	        get { return _customProperties;}
        }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBidRequest' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests	{ get { return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOption' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions	{ get { return new PrefetchPathElement2(new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCbaCostSplitUpMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCbaCostSplitUpMappings	{ get { return new PrefetchPathElement2(new EntityCollection<BudgetCbaCostSplitUpMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CbaCostSplitUpMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpMappingEntity, 0, null, null, null, null, "CbaCostSplitUpMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpWageScaleCost' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleCosts	{ get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpWageScaleCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleCostEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSfMappingCrewWageAgreeTypes' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSfMappingCrewWageAgreeTypes	{ get { return new PrefetchPathElement2(new EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCrewWageAgreeTypesEntityFactory))), (IEntityRelation)GetRelationsForField("SfMappingCrewWageAgreeTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCrewWageAgreeTypesEntity, 0, null, null, null, null, "SfMappingCrewWageAgreeTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
	
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesITFAgreement' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesITFAgreements	{ get { return new PrefetchPathElement2(new EntityCollection<VesITFAgreementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesITFAgreementEntityFactory))), (IEntityRelation)GetRelationsForField("VesITFAgreements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesITFAgreementEntity, 0, null, null, null, null, "VesITFAgreements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> CustomPropertiesOfType property, hiding base class type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CrewWageAgreementTypeEntity.CustomProperties;}
		}

		/// <summary> FieldsCustomProperties static property, hiding base class type</summary>
		public static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary> FieldsCustomProperties property, hiding base class type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType
		{ 
			get { return CrewWageAgreementTypeEntity.FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity CrewWageAgreementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewWageAgreementType"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewWageAgreementTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewWageAgreementTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The WatDescription property of the Entity CrewWageAgreementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewWageAgreementType"."WAT_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WatDescription
		{
			get { return (System.String)GetValue((int)CrewWageAgreementTypeFieldIndex.WatDescription, true); }
			set	{ SetValue((int)CrewWageAgreementTypeFieldIndex.WatDescription, value); }
		}

		/// <summary> The WatId property of the Entity CrewWageAgreementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewWageAgreementType"."WAT_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String WatId
		{
			get { return (System.String)GetValue((int)CrewWageAgreementTypeFieldIndex.WatId, true); }
			set	{ SetValue((int)CrewWageAgreementTypeFieldIndex.WatId, value); }
		}

		/// <summary> The WatIsItf property of the Entity CrewWageAgreementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewWageAgreementType"."WAT_IS_ITF".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean WatIsItf
		{
			get { return (System.Boolean)GetValue((int)CrewWageAgreementTypeFieldIndex.WatIsItf, true); }
			set	{ SetValue((int)CrewWageAgreementTypeFieldIndex.WatIsItf, value); }
		}

		/// <summary> The WatUpdatedBy property of the Entity CrewWageAgreementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewWageAgreementType"."WAT_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WatUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewWageAgreementTypeFieldIndex.WatUpdatedBy, true); }
			set	{ SetValue((int)CrewWageAgreementTypeFieldIndex.WatUpdatedBy, value); }
		}

		/// <summary> The WatUpdatedOn property of the Entity CrewWageAgreementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewWageAgreementType"."WAT_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime WatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewWageAgreementTypeFieldIndex.WatUpdatedOn, true); }
			set	{ SetValue((int)CrewWageAgreementTypeFieldIndex.WatUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity collection 'BudgetBidRequests'. These BudgetBidRequestEntity objects have a foreign key relation to this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			// The collection is created on first access, so reading this property changes what
			// HasPopulatedMemberEntityCollections and GetRelatedData report.
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("CrewWageAgreementType", true, false, ref _budgetBidRequests); }
		}

		/// <summary> Gets / sets related entity collection 'BudgetBudgetOptions'. These BudgetBudgetOptionEntity objects have a foreign key relation to this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			get { return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, BudgetBudgetOptionEntityFactory>("CrewWageAgreementType", true, false, ref _budgetBudgetOptions); }
		}

		/// <summary> Gets / sets related entity collection 'CbaCostSplitUpMappings'. These BudgetCbaCostSplitUpMappingEntity objects have a foreign key relation to this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetCbaCostSplitUpMappingEntity))]
		public virtual EntityCollection<BudgetCbaCostSplitUpMappingEntity> CbaCostSplitUpMappings
		{
			get { return GetOrCreateEntityCollection<BudgetCbaCostSplitUpMappingEntity, BudgetCbaCostSplitUpMappingEntityFactory>("CrewWageAgreementType", true, false, ref _cbaCostSplitUpMappings); }
		}

		/// <summary> Gets / sets related entity collection 'BudgetCrwAssumpWageScaleCosts'. These BudgetCrwAssumpWageScaleCostEntity objects have a foreign key relation to this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleCostEntity))]
		public virtual EntityCollection<BudgetCrwAssumpWageScaleCostEntity> BudgetCrwAssumpWageScaleCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleCostEntity, BudgetCrwAssumpWageScaleCostEntityFactory>("CrewWageAgreementType", true, false, ref _budgetCrwAssumpWageScaleCosts); }
		}

		/// <summary> Gets / sets related entity collection 'SfMappingCrewWageAgreeTypes'. These BudgetSfMappingCrewWageAgreeTypesEntity objects have a foreign key relation to this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingCrewWageAgreeTypesEntity))]
		public virtual EntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity> SfMappingCrewWageAgreeTypes
		{
			get { return GetOrCreateEntityCollection<BudgetSfMappingCrewWageAgreeTypesEntity, BudgetSfMappingCrewWageAgreeTypesEntityFactory>("CrewWageAgreementType", true, false, ref _sfMappingCrewWageAgreeTypes); }
		}

		/// <summary> Gets / sets related entity collection 'VesITFAgreements'. These VesITFAgreementEntity objects have a foreign key relation to this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesITFAgreementEntity))]
		public virtual EntityCollection<VesITFAgreementEntity> VesITFAgreements
		{
			get { return GetOrCreateEntityCollection<VesITFAgreementEntity, VesITFAgreementEntityFactory>("CrewWageAgreementType", true, false, ref _vesITFAgreements); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity, to be used by the fetch logic for retrieval of subtypes. </summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity; }
		}
        #endregion
        #region Custom Methods
		/// <summary>
		/// The base implementation must still run, because InitClassEmpty calls this as its last
		/// step.
		/// </summary>
		protected override void OnInitialized()
		{
			// Let's call the default implementation first.
			base.OnInitialized();
         
		}

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Setting this raises ValidationChanged only when the value actually changes. Repeated
        /// assignments of the same value raise nothing.
        /// </summary>
        public bool IsValidEntity
        {
            get { return this._isValid; }
            set
            {
                // gotta notify when we change this property
                if (this._isValid != value)
                {
                    this._isValid = value;
                    // The null check skips the event when no handler is attached.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Each rule maps a field name to a function. The function returns an error message, or
        /// null/empty when the field passes. Every failing rule records its message as a field
        /// error and raises PropertyChanged for that field, so bound UI refreshes.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                string result = item.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }
            // Validity is judged on all field errors held by the entity, not just this pass's
            // results. This method never clears an error, so an earlier error keeps the entity
            // invalid until something else removes it.
            this.IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		/// <summary>
		/// This fills audit columns by naming convention: any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn. For this entity, that matches only WatUpdatedBy and
		/// WatUpdatedOn. Renaming either field stops it from being stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the service locator on every save, so a registration
			// for IContextUserService must exist. Without one, the save fails before validation.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				//for new entity, populate created by & created on
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept rather
						// than cleared. A new entity then keeps a null WatUpdatedBy, and that
						// fails on the non-nullable column.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Every stamp is taken
						// separately, so stamps written in the same save can differ slightly.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//for all entities, populate updated by & updated on
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// The same null-user rule applies to updates: the previous updater stays
					// recorded.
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

        
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save sequence: audit stamps first, then validation, then key generation. Validation must
		/// see the stamped values, because WatUpdatedBy and WatUpdatedOn are non-nullable columns.
		/// A key is only generated for an entity that has passed validation. Any validation failure
		/// throws, so the save never reaches the database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing to true leaves WatUpdatedBy and WatUpdatedOn exactly as
            // the caller set them. They still have to hold acceptable values, because validation
            // runs next either way.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }
            // If IsValid == false, don't allow the save to occur
            if (!ValidateThis())
            {
                // The message lists every field error on the entity, one per line. That includes
                // errors recorded earlier through SetRelatedEntityFieldError, not only errors from
                // this validation pass.
                StringBuilder sb = new StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in base.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                // The thrown exception carries this entity, so callers can read its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

			// Key generation applies only to new entities with a single string primary key whose
			// value is still null. A caller-supplied WatId is never overwritten. An empty string
			// counts as set, so no key is generated for it.
			if (this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(String))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						//if pk not set
						IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// If the generator does not recognise this entity as using its standard
						// identifier, WatId stays null. The insert then runs with a null primary
						// key, which the WAT_ID column does not allow.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							string id = primaryKeyGenerator.GeneratePrimaryKey(this);
							// WatId maps to VarChar(10), so any generated key must fit in 10
							// characters.
							this.PrimaryKeyFields[0].CurrentValue = id;
						}
					}
				}
			}
		}
		#endregion
		#region Custom Methods
		/// <summary>
		/// This records an error against a field on this entity, typically found while checking
		/// related data. It raises PropertyChanged so listeners see it. The error then makes
		/// ValidateThis, and therefore the save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
        #endregion
		
		/// <summary>Member names class, containing the names of the related entity collections of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string BudgetBidRequests = "BudgetBidRequests";
			public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
			public static readonly string CbaCostSplitUpMappings = "CbaCostSplitUpMappings";
			public static readonly string BudgetCrwAssumpWageScaleCosts = "BudgetCrwAssumpWageScaleCosts";
			public static readonly string SfMappingCrewWageAgreeTypes = "SfMappingCrewWageAgreeTypes";
			public static readonly string VesITFAgreements = "VesITFAgreements";
		}
	}
}
