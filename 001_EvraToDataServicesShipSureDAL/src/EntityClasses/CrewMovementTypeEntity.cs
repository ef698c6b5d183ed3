using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewMovementType'.<br/><br/>
	/// </summary>
	[Serializable]    public class CrewMovementTypeEntity : CommonEntityBase
	{
		private EntityCollection<FnOcrRecoveryEntity>	_fnOcrRecoveries;
		private EntityCollection<CrewMovementSubTypeEntity>	_crewMovementSubTypes;
		private EntityCollection<CrewPreviousExperienceEntity>	_crewPreviousExperiences;
		private EntityCollection<CrewProcessedEntity>	_crewProcesseds;
		private EntityCollection<CrewServiceDetailEntity>	_crewServiceDetails;
		private EntityCollection<CrewServiceEventEntity>	_crewServiceEvents;
		private EntityCollection<PRLClientMovementEntity>	_pRLClientMovements;
		private EntityCollection<PrlContractItemNameEntity>	_prlContractItemNames;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary< string, Func< string > > _validationRules = new Dictionary< string , Func< string > >();
		private bool _isValid;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static CrewMovementTypeEntity()
		{
			// The custom property tables are static and filled once per AppDomain, before any
			// instance exists. Every entry is an empty dictionary, one per mapped field.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewMovementTypeEntity() : base("CrewMovementTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only use this constructor if you have manually created a Fields object. Preferably use the Fetch routines
		/// from the factory to create new entities. Unlike the FetchUsingPK routine and alike, this constructor will not
		/// initialize the object using the factory but will leave all fields default / null.</remarks>
		public CrewMovementTypeEntity(IEntityFields2 fields) : base("CrewMovementTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMovementTypeEntity</param>
		public CrewMovementTypeEntity(IValidator validator) : base("CrewMovementTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>		
		/// <param name="stsId">PK value for CrewMovementType which data should be fetched into this CrewMovementType object</param>
		public CrewMovementTypeEntity(System.String stsId) : base("CrewMovementTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value and does not fetch. The entity stays new until an adapter
			// fetches or saves it.
			StsId = stsId;
		}

		/// <summary> CTor</summary>		
		/// <param name="stsId">PK value for CrewMovementType which data should be fetched into this CrewMovementType object</param>
		/// <param name="validator">The validator object for this CrewMovementTypeEntity</param>
		public CrewMovementTypeEntity(System.String stsId, IValidator validator) : base("CrewMovementTypeEntity")
		{
			InitClassEmpty(validator, null);
			StsId = stsId;
		}
				


		/// <summary> Deserialization constructor for CrewMovementTypeEntity </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context (ignored)</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMovementTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related collections are not written or read here. This
			// branch must mirror the one in GetObjectData, or deserialization will read names that
			// were never stored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnOcrRecoveries = (EntityCollection<FnOcrRecoveryEntity>)info.GetValue("_fnOcrRecoveries", typeof(EntityCollection<FnOcrRecoveryEntity>));
				_crewMovementSubTypes = (EntityCollection<CrewMovementSubTypeEntity>)info.GetValue("_crewMovementSubTypes", typeof(EntityCollection<CrewMovementSubTypeEntity>));
				_crewPreviousExperiences = (EntityCollection<CrewPreviousExperienceEntity>)info.GetValue("_crewPreviousExperiences", typeof(EntityCollection<CrewPreviousExperienceEntity>));
				_crewProcesseds = (EntityCollection<CrewProcessedEntity>)info.GetValue("_crewProcesseds", typeof(EntityCollection<CrewProcessedEntity>));
				_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EntityCollection<CrewServiceDetailEntity>));
				_crewServiceEvents = (EntityCollection<CrewServiceEventEntity>)info.GetValue("_crewServiceEvents", typeof(EntityCollection<CrewServiceEventEntity>));
				_pRLClientMovements = (EntityCollection<PRLClientMovementEntity>)info.GetValue("_pRLClientMovements", typeof(EntityCollection<PRLClientMovementEntity>));
				_prlContractItemNames = (EntityCollection<PrlContractItemNameEntity>)info.GetValue("_prlContractItemNames", typeof(EntityCollection<PrlContractItemNameEntity>));
			
				// Fixup for fields with Persistence Info retrieval expressions.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)entity);
					break;
				case "CrewMovementSubTypes":
					this.CrewMovementSubTypes.Add((CrewMovementSubTypeEntity)entity);
					break;
				case "CrewPreviousExperiences":
					this.CrewPreviousExperiences.Add((CrewPreviousExperienceEntity)entity);
					break;
				case "CrewProcesseds":
					this.CrewProcesseds.Add((CrewProcessedEntity)entity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrewServiceEvents":
					this.CrewServiceEvents.Add((CrewServiceEventEntity)entity);
					break;
				case "PRLClientMovements":
					this.PRLClientMovements.Add((PRLClientMovementEntity)entity);
					break;
				case "PrlContractItemNames":
					this.PrlContractItemNames.Add((PrlContractItemNameEntity)entity);
					break;
				default:
					// Names not listed here go to the partial-class hook, so hand-added relations
					// can be handled without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field which is one of the entity's field belonging to a relation.</param>
		/// <returns>A RelationCollection instance with the relation objects the fieldname specified is mapped onto</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewMovementTypeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity type has for the field specified.</summary>
		/// <param name="fieldName">Name of the field which is one of the entity's field belonging to a relation.</param>
		/// <returns>A RelationCollection instance with the relation objects the fieldname specified is mapped onto</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnOcrRecoveries":
					toReturn.Add(Relations.FnOcrRecoveryEntityUsingStsId);
					break;
				case "CrewMovementSubTypes":
					toReturn.Add(Relations.CrewMovementSubTypeEntityUsingStsId);
					break;
				case "CrewPreviousExperiences":
					toReturn.Add(Relations.CrewPreviousExperienceEntityUsingStsId);
					break;
				case "CrewProcesseds":
					// Unlike the other relations, which join on Sts_Id, CrewProcessed joins
					// through its CpdCurrentStatus column. Here a movement type is that record's
					// current status.
					toReturn.Add(Relations.CrewProcessedEntityUsingCpdCurrentStatus);
					break;
				case "CrewServiceDetails":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingStsId);
					break;
				case "CrewServiceEvents":
					toReturn.Add(Relations.CrewServiceEventEntityUsingStsId);
					break;
				case "PRLClientMovements":
					toReturn.Add(Relations.PRLClientMovementEntityUsingStsId);
					break;
				case "PrlContractItemNames":
					toReturn.Add(Relations.PrlContractItemNameEntityUsingStsId);
					break;
				// An unknown field name returns an empty collection. The prefetch properties index
				// [0], so they depend on their names being listed here.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks the one way relations for the field with the name specified. If no relation is defined for the field,  or the relation is
		/// not a one-way relation, false is returned. Otherwise true. Only specific fields can have an active one-way relation, so those
		/// queries are quick. This method is used by the DataAccessAdapter to validate fetches.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		///     <br/>
		///     <c>true</c> if the specified property name has relations with other entities which are one way only (so only this
		///     entity knows about the relation, the related entity doesn't know about this entity);<br/>
		///     otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>Generated code.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks about the whole entity. Since this entity declares
					// no one-way relations of its own, the answer comes from the base class alone.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection on the FieldName object specified</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)relatedEntity);
					break;
				case "CrewMovementSubTypes":
					this.CrewMovementSubTypes.Add((CrewMovementSubTypeEntity)relatedEntity);
					break;
				case "CrewPreviousExperiences":
					this.CrewPreviousExperiences.Add((CrewPreviousExperienceEntity)relatedEntity);
					break;
				case "CrewProcesseds":
					this.CrewProcesseds.Add((CrewProcessedEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CrewServiceEvents":
					this.CrewServiceEvents.Add((CrewServiceEventEntity)relatedEntity);
					break;
				case "PRLClientMovements":
					this.PRLClientMovements.Add((PRLClientMovementEntity)relatedEntity);
					break;
				case "PrlContractItemNames":
					this.PrlContractItemNames.Add((PrlContractItemNameEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
			
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection on the FieldName object specified</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will remove the current entity from the property as well (only useful if the relation is 1:n and the property # on relatedEntity is a 1:1 or m:1 property, otherwise a sync problem could arise), otherwise no changes are made to the related entity in the relation.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnOcrRecoveries":
					base.PerformRelatedEntityRemoval(this.FnOcrRecoveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMovementSubTypes":
					base.PerformRelatedEntityRemoval(this.CrewMovementSubTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPreviousExperiences":
					base.PerformRelatedEntityRemoval(this.CrewPreviousExperiences, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewProcesseds":
					base.PerformRelatedEntityRemoval(this.CrewProcesseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceEvents":
					base.PerformRelatedEntityRemoval(this.CrewServiceEvents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientMovements":
					base.PerformRelatedEntityRemoval(this.PRLClientMovements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlContractItemNames":
					base.PerformRelatedEntityRemoval(this.PrlContractItemNames, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities this entity has a relation to, which will not be persisted when this entity is persisted</summary>
		/// <returns>List with IEntity2 instances</returns>
		/// <remarks>The returned entities are the entities on the opposite site of the relation where this entity has a pointer to.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity only holds one-to-many collections and no references to
			// parent entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities this entity has a relation to, which will be persisted when this entity is persisted</summary>
		/// <returns>List with IEntity2 instances</returns>
		/// <remarks>The returned entities are the entities on the opposite site of the relation where this entity has a pointer to.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all EntityCollections this entity has a relation to.</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		/// <remarks>All EntityCollections referenced will be cleared when the entity is deleted.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FnOcrRecoveries);
			toReturn.Add(this.CrewMovementSubTypes);
			toReturn.Add(this.CrewPreviousExperiences);
			toReturn.Add(this.CrewProcesseds);
			toReturn.Add(this.CrewServiceDetails);
			toReturn.Add(this.CrewServiceEvents);
			toReturn.Add(this.PRLClientMovements);
			toReturn.Add(this.PrlContractItemNames);
			return toReturn;
		}

		/// <summary>Called by the ORMSerializationSurrogate when the GetObjectData of the surrogate is called.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		/// <remarks>Is called after the original entity implementing IObjectReference was called with GetRealObject(),
		/// which returns the entity itself or a new instance of the entity. This method is called upon the entity
		/// returned by GetRealObject(). In case the original entity is the one returned, this method is called twice.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections on an entity marked for deletion, are
				// stored as null to keep the payload small. After a round trip they come back as
				// null and are recreated lazily when first used.
				info.AddValue("_fnOcrRecoveries", ((_fnOcrRecoveries!=null) && (_fnOcrRecoveries.Count>0) && !this.MarkedForDeletion)?_fnOcrRecoveries:null);
				info.AddValue("_crewMovementSubTypes", ((_crewMovementSubTypes!=null) && (_crewMovementSubTypes.Count>0) && !this.MarkedForDeletion)?_crewMovementSubTypes:null);
				info.AddValue("_crewPreviousExperiences", ((_crewPreviousExperiences!=null) && (_crewPreviousExperiences.Count>0) && !this.MarkedForDeletion)?_crewPreviousExperiences:null);
				info.AddValue("_crewProcesseds", ((_crewProcesseds!=null) && (_crewProcesseds.Count>0) && !this.MarkedForDeletion)?_crewProcesseds:null);
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
				info.AddValue("_crewServiceEvents", ((_crewServiceEvents!=null) && (_crewServiceEvents.Count>0) && !this.MarkedForDeletion)?_crewServiceEvents:null);
				info.AddValue("_pRLClientMovements", ((_pRLClientMovements!=null) && (_pRLClientMovements.Count>0) && !this.MarkedForDeletion)?_pRLClientMovements:null);
				info.AddValue("_prlContractItemNames", ((_prlContractItemNames!=null) && (_prlContractItemNames.Count>0) && !this.MarkedForDeletion)?_prlContractItemNames:null);
			}

			// The base data is written after the collections. The constructor reads the
			// collections by name, so the order is not relied on there.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity. Useful for entity cloning.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMovementTypeRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket which filters the related FnOcrRecoveryEntity instances on the primary key of this entity.</summary>
		/// <returns>A relation predicate bucket which can be used to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnOcrRecoveries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnOcrRecoveryFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket which filters the related CrewMovementSubTypeEntity instances on the primary key of this entity.</summary>
		/// <returns>A relation predicate bucket which can be used to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMovementSubTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMovementSubTypeFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket which filters the related CrewPreviousExperienceEntity instances on the primary key of this entity.</summary>
		/// <returns>A relation predicate bucket which can be used to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPreviousExperiences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPreviousExperienceFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket which filters the related CrewProcessedEntity instances on the primary key of this entity.</summary>
		/// <returns>A relation predicate bucket which can be used to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewProcesseds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on CpdCurrentStatus, to match the relation above. Changing it to StsId would
			// fetch different rows than prefetch does.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewProcessedFields.CpdCurrentStatus, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket which filters the related CrewServiceDetailEntity instances on the primary key of this entity.</summary>
		/// <returns>A relation predicate bucket which can be used to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket which filters the related CrewServiceEventEntity instances on the primary key of this entity.</summary>
		/// <returns>A relation predicate bucket which can be used to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceEvents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceEventFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket which filters the related PRLClientMovementEntity instances on the primary key of this entity.</summary>
		/// <returns>A relation predicate bucket which can be used to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientMovements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientMovementFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket which filters the related PrlContractItemNameEntity instances on the primary key of this entity.</summary>
		/// <returns>A relation predicate bucket which can be used to fetch the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlContractItemNames()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlContractItemNameFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}
		

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		/// <returns>A new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMovementTypeEntityFactory));
		}
	
		/// <summary>Adds the member entity collections queues to the collectionsQueue, for deep cloning</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by <see cline="GetEntityCollections"/></remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here, the dequeue order in GetFromMemberEntityCollectionsQueue,
			// and the order in CreateMemberEntityCollectionsQueue must all match exactly. The
			// queue is positional, so any mismatch would put a collection into the wrong field or
			// fail its cast.
			collectionsQueue.Enqueue(_fnOcrRecoveries);
			collectionsQueue.Enqueue(_crewMovementSubTypes);
			collectionsQueue.Enqueue(_crewPreviousExperiences);
			collectionsQueue.Enqueue(_crewProcesseds);
			collectionsQueue.Enqueue(_crewServiceDetails);
			collectionsQueue.Enqueue(_crewServiceEvents);
			collectionsQueue.Enqueue(_pRLClientMovements);
			collectionsQueue.Enqueue(_prlContractItemNames);
		}

		/// <summary>Gets the member entity collections queue from the collectionQueue, for deep cloning</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Used by <see cline="GetEntityCollections"/></remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued, after the base class has
			// taken its own entries.
			_fnOcrRecoveries = (EntityCollection<FnOcrRecoveryEntity>) collectionsQueue.Dequeue();
			_crewMovementSubTypes = (EntityCollection<CrewMovementSubTypeEntity>) collectionsQueue.Dequeue();
			_crewPreviousExperiences = (EntityCollection<CrewPreviousExperienceEntity>) collectionsQueue.Dequeue();
			_crewProcesseds = (EntityCollection<CrewProcessedEntity>) collectionsQueue.Dequeue();
			_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>) collectionsQueue.Dequeue();
			_crewServiceEvents = (EntityCollection<CrewServiceEventEntity>) collectionsQueue.Dequeue();
			_pRLClientMovements = (EntityCollection<PRLClientMovementEntity>) collectionsQueue.Dequeue();
			_prlContractItemNames = (EntityCollection<PrlContractItemNameEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has any of its member collections on itself populated with data.</summary>
		/// <returns>true if there is a member collection with data, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated once it has been created, even if it is empty.
			toReturn |= (_fnOcrRecoveries != null);
			toReturn |= (_crewMovementSubTypes != null);
			toReturn |= (_crewPreviousExperiences != null);
			toReturn |= (_crewProcesseds != null);
			toReturn |= (_crewServiceDetails != null);
			toReturn |= (_crewServiceEvents != null);
			toReturn |= (_pRLClientMovements != null);
			toReturn |= (_prlContractItemNames != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>Used by <see cline="GetEntityCollections"/></remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue holds one flag per collection, in the same order. A false flag leaves
			// that slot null, so no collection is allocated for it.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnOcrRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewMovementSubTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMovementSubTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPreviousExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPreviousExperienceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewProcessedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewProcessedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceEventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceEventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLClientMovementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientMovementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlContractItemNameEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlContractItemNameEntityFactory))) : null);
		}
		
		/// <summary> Gets all related data objects, stored by name. Useful for entity cloning</summary>
		/// <returns>Dictionary with the related data objects. Key is the property name, value is the related collection</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnOcrRecoveries", _fnOcrRecoveries);
			toReturn.Add("CrewMovementSubTypes", _crewMovementSubTypes);
			toReturn.Add("CrewPreviousExperiences", _crewPreviousExperiences);
			toReturn.Add("CrewProcesseds", _crewProcesseds);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("CrewServiceEvents", _crewServiceEvents);
			toReturn.Add("PRLClientMovements", _pRLClientMovements);
			toReturn.Add("PrlContractItemNames", _prlContractItemNames);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtyLinkLastOb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsAllowTraining", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsAshore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsAskReEmploy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsCanOverlap", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsClientRecoverable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsFriendlyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsIsTaxable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsLeaveAccrued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsLeaveMultiplier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsOnboard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsPayMultiplier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsPayRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsPermitOverlap", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsPlanningApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsRestrictedStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsSeqCl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsServiceEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsSubjectEmployeesNi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsSubjectEmployeesPension", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsSubjectEmployersNi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsSubjectEmployersPension", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsSubjectTradeUnionDeductions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsValidApplicant", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsValidCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsValidPrevious", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsValidSearch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsValidSick", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsValidSupn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMovementTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Builds a fresh set of fields unless the caller supplied one. The fields must be in
			// place before dependency injection and the OnInitialized hooks run, because those may
			// read them.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		
		/// <summary>Creates the relations collection with all the relations of this entity</summary>		
		new public static CrewMovementTypeRelations Relations
		{
			// Returns a new instance on every access. This is cheap, but reference comparisons
			// between two reads will never be equal.
			get	{ return new CrewMovementTypeRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned will contain the custom properties defined in the project file</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The provider used as the prefetch path element in a Prefetch Path for a related entity.</summary>
		/// <remarks>It's the end of the prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathFnOcrRecoveries
		{
			// The [0] index depends on GetRelationsForField returning exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection<FnOcrRecoveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryEntityFactory))), (IEntityRelation)GetRelationsForField("FnOcrRecoveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryEntity, 0, null, null, null, null, "FnOcrRecoveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }	}

		/// <summary>The provider used as the prefetch path element in a Prefetch Path for a related entity.</summary>
		/// <remarks>It's the end of the prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewMovementSubTypes
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewMovementSubTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMovementSubTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMovementSubTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementSubTypeEntity, 0, null, null, null, null, "CrewMovementSubTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }	}

		/// <summary>The provider used as the prefetch path element in a Prefetch Path for a related entity.</summary>
		/// <remarks>It's the end of the prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPreviousExperiences
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewPreviousExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPreviousExperienceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPreviousExperiences")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPreviousExperienceEntity, 0, null, null, null, null, "CrewPreviousExperiences", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }	}

		/// <summary>The provider used as the prefetch path element in a Prefetch Path for a related entity.</summary>
		/// <remarks>It's the end of the prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewProcesseds
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewProcessedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewProcessedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewProcesseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedEntity, 0, null, null, null, null, "CrewProcesseds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }	}

		/// <summary>The provider used as the prefetch path element in a Prefetch Path for a related entity.</summary>
		/// <remarks>It's the end of the prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }	}

		/// <summary>The provider used as the prefetch path element in a Prefetch Path for a related entity.</summary>
		/// <remarks>It's the end of the prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceEvents
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceEventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceEventEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceEvents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceEventEntity, 0, null, null, null, null, "CrewServiceEvents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }	}

		/// <summary>The provider used as the prefetch path element in a Prefetch Path for a related entity.</summary>
		/// <remarks>It's the end of the prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLClientMovements
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLClientMovementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientMovementEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClientMovements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientMovementEntity, 0, null, null, null, null, "PRLClientMovements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }	}

		/// <summary>The provider used as the prefetch path element in a Prefetch Path for a related entity.</summary>
		/// <remarks>It's the end of the prefetch path</remarks>
		public static IPrefetchPathElement2 PrefetchPathPrlContractItemNames
		{
			get { return new PrefetchPathElement2(new EntityCollection<PrlContractItemNameEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlContractItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("PrlContractItemNames")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractItemNameEntity, 0, null, null, null, null, "PrlContractItemNames", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }	}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned will contain the custom properties defined in the project file</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the field custom properties for this entity type</summary>
		/// <remarks>The data returned will contain the custom field properties defined in the project file.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the field custom properties for this entity type</summary>
		/// <remarks>The data returned will contain the custom field properties defined in the project file.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The EtyLinkLastOb property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."EtyLinkLastOb".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean EtyLinkLastOb
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.EtyLinkLastOb, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.EtyLinkLastOb, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMovementTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>The StsActive property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsActive
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsActive, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsActive, value); }
		}

		/// <summary>The StsAllowTraining property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsAllowTraining".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> StsAllowTraining
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewMovementTypeFieldIndex.StsAllowTraining, false); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsAllowTraining, value); }
		}

		/// <summary>The StsAshore property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsAshore".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsAshore
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsAshore, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsAshore, value); }
		}

		/// <summary>The StsAskReEmploy property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsAskReEmploy".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsAskReEmploy
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsAskReEmploy, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsAskReEmploy, value); }
		}

		/// <summary>The StsCanOverlap property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsCanOverlap".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> StsCanOverlap
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewMovementTypeFieldIndex.StsCanOverlap, false); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsCanOverlap, value); }
		}

		/// <summary>The StsClientRecoverable property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsClientRecoverable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsClientRecoverable
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsClientRecoverable, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsClientRecoverable, value); }
		}

		/// <summary>The StsDesc property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsDesc".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StsDesc
		{
			get { return (System.String)GetValue((int)CrewMovementTypeFieldIndex.StsDesc, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsDesc, value); }
		}

		/// <summary>The StsFriendlyName property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsFriendlyName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StsFriendlyName
		{
			get { return (System.String)GetValue((int)CrewMovementTypeFieldIndex.StsFriendlyName, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsFriendlyName, value); }
		}

		/// <summary>The StsId property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."Sts_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String StsId
		{
			// StsId is the primary key, VarChar(5). A longer value will be rejected by the
			// database on save.
			get { return (System.String)GetValue((int)CrewMovementTypeFieldIndex.StsId, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsId, value); }
		}

		/// <summary>The StsIsTaxable property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsIsTaxable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsIsTaxable
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsIsTaxable, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsIsTaxable, value); }
		}

		/// <summary>The StsLeaveAccrued property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsLeaveAccrued".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsLeaveAccrued
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsLeaveAccrued, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsLeaveAccrued, value); }
		}

		/// <summary>The StsLeaveMultiplier property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsLeaveMultiplier".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> StsLeaveMultiplier
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewMovementTypeFieldIndex.StsLeaveMultiplier, false); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsLeaveMultiplier, value); }
		}

		/// <summary>The StsOnboard property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsOnboard".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsOnboard
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsOnboard, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsOnboard, value); }
		}

		/// <summary>The StsPayMultiplier property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsPayMultiplier".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> StsPayMultiplier
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewMovementTypeFieldIndex.StsPayMultiplier, false); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsPayMultiplier, value); }
		}

		/// <summary>The StsPayRate property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsPayRate".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsPayRate
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsPayRate, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsPayRate, value); }
		}

		/// <summary>The StsPermitOverlap property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsPermitOverlap".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> StsPermitOverlap
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewMovementTypeFieldIndex.StsPermitOverlap, false); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsPermitOverlap, value); }
		}

		/// <summary>The StsPlanningApplicable property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsPlanningApplicable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> StsPlanningApplicable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewMovementTypeFieldIndex.StsPlanningApplicable, false); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsPlanningApplicable, value); }
		}

		/// <summary>The StsRestrictedStatus property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsRestrictedStatus".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> StsRestrictedStatus
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewMovementTypeFieldIndex.StsRestrictedStatus, false); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsRestrictedStatus, value); }
		}

		/// <summary>The StsSeqCl property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsSeqCl".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> StsSeqCl
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewMovementTypeFieldIndex.StsSeqCl, false); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsSeqCl, value); }
		}

		/// <summary>The StsSequence property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsSequence".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 StsSequence
		{
			get { return (System.Int32)GetValue((int)CrewMovementTypeFieldIndex.StsSequence, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsSequence, value); }
		}

		/// <summary>The StsServiceEvent property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsServiceEvent".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsServiceEvent
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsServiceEvent, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsServiceEvent, value); }
		}

		/// <summary>The StsShortCode property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsShortCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StsShortCode
		{
			get { return (System.String)GetValue((int)CrewMovementTypeFieldIndex.StsShortCode, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsShortCode, value); }
		}

		/// <summary>The StsSubjectEmployeesNi property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsSubjectEmployeesNI".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsSubjectEmployeesNi
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsSubjectEmployeesNi, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsSubjectEmployeesNi, value); }
		}

		/// <summary>The StsSubjectEmployeesPension property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsSubjectEmployeesPension".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsSubjectEmployeesPension
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsSubjectEmployeesPension, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsSubjectEmployeesPension, value); }
		}

		/// <summary>The StsSubjectEmployersNi property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsSubjectEmployersNI".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsSubjectEmployersNi
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsSubjectEmployersNi, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsSubjectEmployersNi, value); }
		}

		/// <summary>The StsSubjectEmployersPension property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsSubjectEmployersPension".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsSubjectEmployersPension
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsSubjectEmployersPension, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsSubjectEmployersPension, value); }
		}

		/// <summary>The StsSubjectTradeUnionDeductions property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsSubjectTradeUnionDeductions".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsSubjectTradeUnionDeductions
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsSubjectTradeUnionDeductions, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsSubjectTradeUnionDeductions, value); }
		}

		/// <summary>The StsUpdatedBy property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StsUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMovementTypeFieldIndex.StsUpdatedBy, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsUpdatedBy, value); }
		}

		/// <summary>The StsUpdatedOn property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime StsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMovementTypeFieldIndex.StsUpdatedOn, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsUpdatedOn, value); }
		}

		/// <summary>The StsValidApplicant property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsValidApplicant".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsValidApplicant
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsValidApplicant, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsValidApplicant, value); }
		}

		/// <summary>The StsValidCrew property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsValidCrew".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsValidCrew
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsValidCrew, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsValidCrew, value); }
		}

		/// <summary>The StsValidPrevious property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsValidPrevious".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsValidPrevious
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsValidPrevious, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsValidPrevious, value); }
		}

		/// <summary>The StsValidSearch property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsValidSearch".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsValidSearch
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsValidSearch, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsValidSearch, value); }
		}

		/// <summary>The StsValidSick property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsValidSick".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsValidSick
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsValidSick, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsValidSick, value); }
		}

		/// <summary>The StsValidSupn property of the Entity CrewMovementType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMovementType"."StsValidSupn".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean StsValidSupn
		{
			get { return (System.Boolean)GetValue((int)CrewMovementTypeFieldIndex.StsValidSupn, true); }
			set	{ SetValue((int)CrewMovementTypeFieldIndex.StsValidSupn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type FnOcrRecoveryEntity which are related to this entity via the relation, which is mapped through the entity's property 'FnOcrRecoveries'. The related entities are obtained by fetching them first (if not yet fetched), which could result in a database fetch. </summary>
		/// <remarks>Mapped on referential constraint FnOcrRecovery.Sts_Id - CrewMovementType.Sts_Id</remarks>
		[TypeContainedAttribute(typeof(FnOcrRecoveryEntity))]
		public virtual EntityCollection<FnOcrRecoveryEntity> FnOcrRecoveries
		{
			// Created on first access, not fetched. The collection stays empty until an adapter
			// fills it or a prefetch path loads it.
			get { return GetOrCreateEntityCollection<FnOcrRecoveryEntity, FnOcrRecoveryEntityFactory>("CrewMovementType", true, false, ref _fnOcrRecoveries); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type CrewMovementSubTypeEntity which are related to this entity via the relation, which is mapped through the entity's property 'CrewMovementSubTypes'. The related entities are obtained by fetching them first (if not yet fetched), which could result in a database fetch. </summary>
		/// <remarks>Mapped on referential constraint CrewMovementSubType.Sts_Id - CrewMovementType.Sts_Id</remarks>
		[TypeContainedAttribute(typeof(CrewMovementSubTypeEntity))]
		public virtual EntityCollection<CrewMovementSubTypeEntity> CrewMovementSubTypes
		{
			get { return GetOrCreateEntityCollection<CrewMovementSubTypeEntity, CrewMovementSubTypeEntityFactory>("CrewMovementType", true, false, ref _crewMovementSubTypes); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type CrewPreviousExperienceEntity which are related to this entity via the relation, which is mapped through the entity's property 'CrewPreviousExperiences'. The related entities are obtained by fetching them first (if not yet fetched), which could result in a database fetch. </summary>
		/// <remarks>Mapped on referential constraint CrewPreviousExperience.Sts_Id - CrewMovementType.Sts_Id</remarks>
		[TypeContainedAttribute(typeof(CrewPreviousExperienceEntity))]
		public virtual EntityCollection<CrewPreviousExperienceEntity> CrewPreviousExperiences
		{
			get { return GetOrCreateEntityCollection<CrewPreviousExperienceEntity, CrewPreviousExperienceEntityFactory>("CrewMovementType", true, false, ref _crewPreviousExperiences); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type CrewProcessedEntity which are related to this entity via the relation, which is mapped through the entity's property 'CrewProcesseds'. The related entities are obtained by fetching them first (if not yet fetched), which could result in a database fetch. </summary>
		/// <remarks>Mapped on referential constraint CrewProcessed.CPD_CurrentStatus - CrewMovementType.Sts_Id</remarks>
		[TypeContainedAttribute(typeof(CrewProcessedEntity))]
		public virtual EntityCollection<CrewProcessedEntity> CrewProcesseds
		{
			get { return GetOrCreateEntityCollection<CrewProcessedEntity, CrewProcessedEntityFactory>("CrewMovementType", true, false, ref _crewProcesseds); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type CrewServiceDetailEntity which are related to this entity via the relation, which is mapped through the entity's property 'CrewServiceDetails'. The related entities are obtained by fetching them first (if not yet fetched), which could result in a database fetch. </summary>
		/// <remarks>Mapped on referential constraint CrewServiceDetail.Sts_Id - CrewMovementType.Sts_Id</remarks>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("CrewMovementType", true, false, ref _crewServiceDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type CrewServiceEventEntity which are related to this entity via the relation, which is mapped through the entity's property 'CrewServiceEvents'. The related entities are obtained by fetching them first (if not yet fetched), which could result in a database fetch. </summary>
		/// <remarks>Mapped on referential constraint CrewServiceEvent.Sts_Id - CrewMovementType.Sts_Id</remarks>
		[TypeContainedAttribute(typeof(CrewServiceEventEntity))]
		public virtual EntityCollection<CrewServiceEventEntity> CrewServiceEvents
		{
			get { return GetOrCreateEntityCollection<CrewServiceEventEntity, CrewServiceEventEntityFactory>("CrewMovementType", true, false, ref _crewServiceEvents); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type PRLClientMovementEntity which are related to this entity via the relation, which is mapped through the entity's property 'PRLClientMovements'. The related entities are obtained by fetching them first (if not yet fetched), which could result in a database fetch. </summary>
		/// <remarks>Mapped on referential constraint PRLClientMovement.Sts_Id - CrewMovementType.Sts_Id</remarks>
		[TypeContainedAttribute(typeof(PRLClientMovementEntity))]
		public virtual EntityCollection<PRLClientMovementEntity> PRLClientMovements
		{
			get { return GetOrCreateEntityCollection<PRLClientMovementEntity, PRLClientMovementEntityFactory>("CrewMovementType", true, false, ref _pRLClientMovements); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type PrlContractItemNameEntity which are related to this entity via the relation, which is mapped through the entity's property 'PrlContractItemNames'. The related entities are obtained by fetching them first (if not yet fetched), which could result in a database fetch. </summary>
		/// <remarks>Mapped on referential constraint PrlContractItemName.Sts_Id - CrewMovementType.Sts_Id</remarks>
		[TypeContainedAttribute(typeof(PrlContractItemNameEntity))]
		public virtual EntityCollection<PrlContractItemNameEntity> PrlContractItemNames
		{
			get { return GetOrCreateEntityCollection<PrlContractItemNameEntity, PrlContractItemNameEntityFactory>("CrewMovementType", true, false, ref _prlContractItemNames); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity, or in case of a hierarchy, the type of the hierarchy root entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity; }
		}


		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which is raised when IsValidEntity is modified.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity is valid</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise it once.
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
		/// Tests whether the entity is in a valid configuration
		/// </summary>
		/// <returns>true if no field errors are registered, false otherwise</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary insertion order. A failing rule adds an error and raises
			// PropertyChanged for its key. A passing rule does not clear an earlier error for that
			// key, so errors set elsewhere still count below.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided by the total stored field errors, not only by the rules just
			// run. Errors added through SetRelatedEntityFieldError therefore also make the entity
			// invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}



		/// <summary>
		/// Stamps audit columns by matching field-name suffixes rather than fixed names, so the
		/// same code works on any entity. On this entity only StsUpdatedBy and StsUpdatedOn match.
		/// Created* columns are written only while the entity is new. Updated* columns are written
		/// on every save.
		/// </summary>
		void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
				foreach (var field in this.Fields.GetFieldNames())
				{
					if (this.IsNew)
					{
						// The user id is read twice, once for the null check and once for the
						// value. When the current user has no id, the field keeps whatever value
						// it already had instead of being set to null.
						if(field.EndsWith("CreatedBy")) if(contextUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						if(field.EndsWith("CreatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
					}
						// This step sits outside the IsNew check, so an insert gets both Created*
						// and Updated* stamps. An update gets only the Updated* stamps.
						if (field.EndsWith("UpdatedBy")) if (contextUserService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						// Uses local server time (DateTime.Now), not UTC. Readers comparing these
						// stamps across time zones must allow for that.
						if (field.EndsWith("UpdatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
				}


		}
		
		
		/// <summary>
		/// Defaults to false, so stamping happens unless a caller opts out.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// The order matters. Audit stamping runs before validation, so a rule that checks the
		/// audit columns sees the stamped values. Key generation runs only after validation passes,
		/// so an invalid entity never gets a key assigned.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing lets a caller keep audit values it set by hand, for example when
			// copying rows. It skips only the stamping; validation and key generation still run.
			if(!ByPassAutoAuditing) SetAuditFields();
			//Test for validation
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(pair.Value);
					}
				}
				// Throwing here aborts the save. Every per-field error is listed, one per line, in
				// the message. The entity is passed along so the caller can inspect its field
				// errors.
				throw new ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(),this);
			}

			// The key generator is used only for a new entity whose single primary key is a string
			// and is still null. StsId fits this, so a new row created without an id gets one
			// here. An id given to the constructor is kept.
			if (IsNew)
			{
				//Key Generator

				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// Only null counts as missing. An empty string is treated as a
						// caller-supplied key and is left alone.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether its standard scheme
							// applies. When it declines, the key stays null and the save goes
							// ahead with no key assigned here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var value = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			
			}
			
		}
		
		
		/// <summary>Sets the related entities in the entity field errors list</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this lets outside code register an error under any name, such
			// as a related entity's property. That error then blocks the next save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		///   Member names class. To be used when a string containing a member name of this entity is required, for example when
		///   referring to a property by name.
		/// </summary>
		/// <remarks>
		///   The purpose of this class is to provide as-is refactoring support for IDE's like Visual Studio. Normally,
		///   string constants are not taken into account however when performing an 'as is' rename action on a member.
		/// </remarks>
		public static class MemberNames
		{
  			/// <summary>Member name FnOcrRecoveries</summary>
			public static readonly string FnOcrRecoveries = "FnOcrRecoveries";

  			/// <summary>Member name CrewMovementSubTypes</summary>
			public static readonly string CrewMovementSubTypes = "CrewMovementSubTypes";

  			/// <summary>Member name CrewPreviousExperiences</summary>
			public static readonly string CrewPreviousExperiences = "CrewPreviousExperiences";

  			/// <summary>Member name CrewProcesseds</summary>
			public static readonly string CrewProcesseds = "CrewProcesseds";

  			/// <summary>Member name CrewServiceDetails</summary>
			public static readonly string CrewServiceDetails = "CrewServiceDetails";

  			/// <summary>Member name CrewServiceEvents</summary>
			public static readonly string CrewServiceEvents = "CrewServiceEvents";

  			/// <summary>Member name PRLClientMovements</summary>
			public static readonly string PRLClientMovements = "PRLClientMovements";

  			/// <summary>Member name PrlContractItemNames</summary>
			public static readonly string PrlContractItemNames = "PrlContractItemNames";

		}
	}
}
