using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SEEMPAttributeLookup'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SEEMPAttributeLookupEntity : CommonEntityBase
	{
		private EntityCollection<SEEMPHeaderEntity> _sEEMPHeaders;
		private EntityCollection<SEEMPTargetEntity> _sEEMPTargets;
		private EntityCollection<SEEMPVesselParameterEntity> _sEEMPVesselParameters;
		private EntityCollection<SEEMPVesselParameterEntity> _seempvesselParameters1;
		private EntityCollection<EUMRVFuelTypeEmissionFactorEntity> _eUMRVFuelTypeEmissionFactors;
		private EntityCollection<SEEMPAuditEventLogEntity> _seempauditEventLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Builds the custom property tables once per type, before any instance exists. All
		/// instances share them.
		/// </summary>
		static SEEMPAttributeLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="SEEMPAttributeLookupEntity"/> class.</summary>
		public SEEMPAttributeLookupEntity():base("SEEMPAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="SEEMPAttributeLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used when a new Entity is to be created, as part of an Entity Collection.</param>
		public SEEMPAttributeLookupEntity(IEntityFields2 fields):base("SEEMPAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="SEEMPAttributeLookupEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SEEMPAttributeLookupEntity</param>
		public SEEMPAttributeLookupEntity(IValidator validator):base("SEEMPAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="SEEMPAttributeLookupEntity"/> class.</summary>
		/// <param name="salId">PK value for SEEMPAttributeLookup which data should be fetched into this SEEMPAttributeLookup object</param>
		public SEEMPAttributeLookupEntity(System.String salId):base("SEEMPAttributeLookupEntity")
		{
			// Only the key is set; nothing is fetched here. The entity stays new until an adapter
			// fills it.
			InitClassEmpty(null, null);
			this.SalId = salId;
		}

		/// <summary>Initializes a new instance of the <see cref="SEEMPAttributeLookupEntity"/> class.</summary>
		/// <param name="salId">PK value for SEEMPAttributeLookup which data should be fetched into this SEEMPAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this SEEMPAttributeLookupEntity</param>
		public SEEMPAttributeLookupEntity(System.String salId, IValidator validator):base("SEEMPAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.SalId = salId;
		}

		/// <summary>Private constructor, for binary deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected SEEMPAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the base class handles the collections, so they are read
			// here only in the other modes. The key names must match the ones written in
			// GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._sEEMPHeaders = (EntityCollection<SEEMPHeaderEntity>)info.GetValue("_sEEMPHeaders", typeof(EntityCollection<SEEMPHeaderEntity>));
				this._sEEMPTargets = (EntityCollection<SEEMPTargetEntity>)info.GetValue("_sEEMPTargets", typeof(EntityCollection<SEEMPTargetEntity>));
				this._sEEMPVesselParameters = (EntityCollection<SEEMPVesselParameterEntity>)info.GetValue("_sEEMPVesselParameters", typeof(EntityCollection<SEEMPVesselParameterEntity>));
				this._seempvesselParameters1 = (EntityCollection<SEEMPVesselParameterEntity>)info.GetValue("_seempvesselParameters1", typeof(EntityCollection<SEEMPVesselParameterEntity>));
				this._eUMRVFuelTypeEmissionFactors = (EntityCollection<EUMRVFuelTypeEmissionFactorEntity>)info.GetValue("_eUMRVFuelTypeEmissionFactors", typeof(EntityCollection<EUMRVFuelTypeEmissionFactorEntity>));
				this._seempauditEventLogs = (EntityCollection<SEEMPAuditEventLogEntity>)info.GetValue("_seempauditEventLogs", typeof(EntityCollection<SEEMPAuditEventLogEntity>));

				// Runs after the collections are restored, so the field data can be fixed up with
				// them in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case strings must match the MemberNames values and the names used in prefetch
			// paths. An unmatched name falls through to the partial hook.
			switch(propertyName)
			{
				case "SEEMPHeaders":
					// Collection of entities of type 'SEEMPHeader'. Add it so it can be sorted later
					this.SEEMPHeaders.Add((SEEMPHeaderEntity)entity);
					break;
				case "SEEMPTargets":
					// Collection of entities of type 'SEEMPTarget'. Add it so it can be sorted later
					this.SEEMPTargets.Add((SEEMPTargetEntity)entity);
					break;
				case "SEEMPVesselParameters":
					// Collection of entities of type 'SEEMPVesselParameter'. Add it so it can be sorted later
					this.SEEMPVesselParameters.Add((SEEMPVesselParameterEntity)entity);
					break;
				case "SeempvesselParameters1":
					// Collection of entities of type 'SEEMPVesselParameter'. Add it so it can be sorted later
					this.SeempvesselParameters1.Add((SEEMPVesselParameterEntity)entity);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					// Collection of entities of type 'EUMRVFuelTypeEmissionFactor'. Add it so it can be sorted later
					this.EUMRVFuelTypeEmissionFactors.Add((EUMRVFuelTypeEmissionFactorEntity)entity);
					break;
				case "SeempauditEventLogs":
					// Collection of entities of type 'SEEMPAuditEventLog'. Add it so it can be sorted later
					this.SeempauditEventLogs.Add((SEEMPAuditEventLogEntity)entity);
					break;
				default:
					// Names not handled here go to OnSetRelatedEntityProperty, so custom
					// properties can take part in prefetching.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Each name maps to exactly one relation, and the prefetch paths index [0] on the
			// result. An unknown name returns an empty collection, so indexing it with [0] would
			// throw.
			switch(fieldName)
			{
				case "SEEMPHeaders":
					toReturn.Add(SEEMPAttributeLookupEntity.Relations.SEEMPHeaderEntityUsingSalIdStatus);
					break;
				case "SEEMPTargets":
					toReturn.Add(SEEMPAttributeLookupEntity.Relations.SEEMPTargetEntityUsingSalIdTargetType);
					break;
				case "SEEMPVesselParameters":
					toReturn.Add(SEEMPAttributeLookupEntity.Relations.SEEMPVesselParameterEntityUsingSalIdFuelType);
					break;
				case "SeempvesselParameters1":
					toReturn.Add(SEEMPAttributeLookupEntity.Relations.SEEMPVesselParameterEntityUsingSalIdParameterName);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					// This relation joins EUMRVFuelTypeEmissionFactor.EetFuelTypeId to this
					// lookup's SalId, so a fuel type lookup row serves as the fuel type key for
					// emission factors.
					toReturn.Add(SEEMPAttributeLookupEntity.Relations.EUMRVFuelTypeEmissionFactorEntityUsingEetFuelTypeId);
					break;
				case "SeempauditEventLogs":
					// Audit log rows are linked through the new status they record, not through
					// any old status.
					toReturn.Add(SEEMPAttributeLookupEntity.Relations.SEEMPAuditEventLogEntityUsingSalNewStatusId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the passed in property name (an entity related to this entity), is related in a one way relation.</summary>
		/// <param name="propertyName">name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so a null name is answered entirely by the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPHeaders":
					this.SEEMPHeaders.Add((SEEMPHeaderEntity)relatedEntity);
					break;
				case "SEEMPTargets":
					this.SEEMPTargets.Add((SEEMPTargetEntity)relatedEntity);
					break;
				case "SEEMPVesselParameters":
					this.SEEMPVesselParameters.Add((SEEMPVesselParameterEntity)relatedEntity);
					break;
				case "SeempvesselParameters1":
					this.SeempvesselParameters1.Add((SEEMPVesselParameterEntity)relatedEntity);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					this.EUMRVFuelTypeEmissionFactors.Add((EUMRVFuelTypeEmissionFactorEntity)relatedEntity);
					break;
				case "SeempauditEventLogs":
					this.SeempauditEventLogs.Add((SEEMPAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SEEMPHeaders":
					// Removal goes through the base class so the back-reference on the removed
					// entity is handled according to signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(this.SEEMPHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SEEMPTargets":
					base.PerformRelatedEntityRemoval(this.SEEMPTargets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SEEMPVesselParameters":
					base.PerformRelatedEntityRemoval(this.SEEMPVesselParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeempvesselParameters1":
					base.PerformRelatedEntityRemoval(this.SeempvesselParameters1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVFuelTypeEmissionFactors":
					base.PerformRelatedEntityRemoval(this.EUMRVFuelTypeEmissionFactors, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeempauditEventLogs":
					base.PerformRelatedEntityRemoval(this.SeempauditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that this entity depends on.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Only 1:n relations exist here. Nothing is saved before this entity and no single
			// related entity is saved after it, so both lists are always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Uses the properties rather than the fields, so every collection is created if it
			// does not exist yet. The list never contains nulls.
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SEEMPHeaders);
			toReturn.Add(this.SEEMPTargets);
			toReturn.Add(this.SEEMPVesselParameters);
			toReturn.Add(this.SeempvesselParameters1);
			toReturn.Add(this.EUMRVFuelTypeEmissionFactors);
			toReturn.Add(this.SeempauditEventLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null. After deserialization these members are null and are rebuilt
				// lazily by their properties.
				info.AddValue("_sEEMPHeaders", ((_sEEMPHeaders != null) && (_sEEMPHeaders.Count > 0) && !this.MarkedForDeletion) ? _sEEMPHeaders : null);
				info.AddValue("_sEEMPTargets", ((_sEEMPTargets != null) && (_sEEMPTargets.Count > 0) && !this.MarkedForDeletion) ? _sEEMPTargets : null);
				info.AddValue("_sEEMPVesselParameters", ((_sEEMPVesselParameters != null) && (_sEEMPVesselParameters.Count > 0) && !this.MarkedForDeletion) ? _sEEMPVesselParameters : null);
				info.AddValue("_seempvesselParameters1", ((_seempvesselParameters1 != null) && (_seempvesselParameters1.Count > 0) && !this.MarkedForDeletion) ? _seempvesselParameters1 : null);
				info.AddValue("_eUMRVFuelTypeEmissionFactors", ((_eUMRVFuelTypeEmissionFactors != null) && (_eUMRVFuelTypeEmissionFactors.Count > 0) && !this.MarkedForDeletion) ? _eUMRVFuelTypeEmissionFactors : null);
				info.AddValue("_seempauditEventLogs", ((_seempauditEventLogs != null) && (_seempauditEventLogs.Count > 0) && !this.MarkedForDeletion) ? _seempauditEventLogs : null);
			}
			// The base data is written after the collections, and in Fast mode it is the only data
			// written.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SEEMPAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Gets a filled relation predicate bucket with a relation filter to retrieve a filled related collection of type SEEMPHeaderCollection</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current SalId. If SalId is null the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPHeaderFields.SalIdStatus, null, ComparisonOperator.Equal, this.SalId));
			return bucket;
		}

		/// <summary>Gets a filled relation predicate bucket with a relation filter to retrieve a filled related collection of type SEEMPTargetCollection</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPTargets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPTargetFields.SalIdTargetType, null, ComparisonOperator.Equal, this.SalId));
			return bucket;
		}

		/// <summary>Gets a filled relation predicate bucket with a relation filter to retrieve a filled related collection of type SEEMPVesselParameterCollection</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPVesselParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPVesselParameterFields.SalIdFuelType, null, ComparisonOperator.Equal, this.SalId));
			return bucket;
		}

		/// <summary>Gets a filled relation predicate bucket with a relation filter to retrieve a filled related collection of type SEEMPVesselParameterCollection</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSeempvesselParameters1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPVesselParameterFields.SalIdParameterName, null, ComparisonOperator.Equal, this.SalId));
			return bucket;
		}

		/// <summary>Gets a filled relation predicate bucket with a relation filter to retrieve a filled related collection of type EUMRVFuelTypeEmissionFactorCollection</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVFuelTypeEmissionFactors()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter matches emission factors whose EetFuelTypeId equals this entity's SalId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVFuelTypeEmissionFactorFields.EetFuelTypeId, null, ComparisonOperator.Equal, this.SalId));
			return bucket;
		}

		/// <summary>Gets a filled relation predicate bucket with a relation filter to retrieve a filled related collection of type SEEMPAuditEventLogCollection</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSeempauditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPAuditEventLogFields.SalNewStatusId, null, ComparisonOperator.Equal, this.SalId));
			return bucket;
		}
	
		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAttributeLookupEntityFactory));
		}

		/// <summary>Gets the member entity collections queue, used for recursive saving of an object graph</summary>
		/// <param name="collectionsQueue">The queue of nested collections to save.</param>
		/// <remarks>Used for recursive saving of the object grap</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of the queued collections is a contract.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or collections end up assigned to the wrong members or fail their
			// casts.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_sEEMPHeaders);
			collectionsQueue.Enqueue(_sEEMPTargets);
			collectionsQueue.Enqueue(_sEEMPVesselParameters);
			collectionsQueue.Enqueue(_seempvesselParameters1);
			collectionsQueue.Enqueue(_eUMRVFuelTypeEmissionFactors);
			collectionsQueue.Enqueue(_seempauditEventLogs);
		}
		
		/// <summary>Gets from the member entity collections queue, used for recursive loading of an object graph</summary>
		/// <param name="collectionsQueue">The queue of nested collections to load.</param>
		/// <remarks>Used for recursive loading of the object grap</remarks>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeues in exactly the order AddToMemberEntityCollectionsQueue enqueued, and the
			// base class goes first on both sides.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_sEEMPHeaders = (EntityCollection<SEEMPHeaderEntity>)collectionsQueue.Dequeue();
			_sEEMPTargets = (EntityCollection<SEEMPTargetEntity>)collectionsQueue.Dequeue();
			_sEEMPVesselParameters = (EntityCollection<SEEMPVesselParameterEntity>)collectionsQueue.Dequeue();
			_seempvesselParameters1 = (EntityCollection<SEEMPVesselParameterEntity>)collectionsQueue.Dequeue();
			_eUMRVFuelTypeEmissionFactors = (EntityCollection<EUMRVFuelTypeEmissionFactorEntity>)collectionsQueue.Dequeue();
			_seempauditEventLogs = (EntityCollection<SEEMPAuditEventLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <remarks>Used for recursive loading of the object grap</remarks>
        protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it has been created, even if it is empty.
			var toReturn = false;
			toReturn |= (_sEEMPHeaders != null);
			toReturn |= (_sEEMPTargets != null);
			toReturn |= (_sEEMPVesselParameters != null);
			toReturn |= (_seempvesselParameters1 != null);
			toReturn |= (_eUMRVFuelTypeEmissionFactors != null);
			toReturn |= (_seempauditEventLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used in recursive creation of member entities for typed view.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Takes one flag from requiredQueue per collection, in the same order. When a flag is
			// false, a null is queued, so the number of queued items always matches the number of
			// flags consumed.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPTargetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPTargetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVesselParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVesselParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVFuelTypeEmissionFactorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTypeEmissionFactorEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAuditEventLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this instance</summary>
		/// <returns>Dictionary with per member variable name the assciated data, or an empty collection.</returns>
		/// <remarks>Only 1 level deep, and doesn't return member variables of the members.</remarks>
        protected override Dictionary<string, object> GetRelatedData()
		{
			// Holds the raw fields, so collections that have never been accessed are null here
			// rather than empty.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("SEEMPHeaders", _sEEMPHeaders);
			toReturn.Add("SEEMPTargets", _sEEMPTargets);
			toReturn.Add("SEEMPVesselParameters", _sEEMPVesselParameters);
			toReturn.Add("SeempvesselParameters1", _seempvesselParameters1);
			toReturn.Add("EUMRVFuelTypeEmissionFactors", _eUMRVFuelTypeEmissionFactors);
			toReturn.Add("SeempauditEventLogs", _seempauditEventLogs);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Method which initializes all Lookup fields and custom properties, using the CustomPropertyHashtable fields</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level table stays empty. Each field gets its own empty table keyed by its
			// property name, and those names must match the mapped fields.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalFactor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalUpdatedOn", fieldHashtable);
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SEEMPAttributeLookupEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are, for example when a collection creates the
			// entity. Otherwise a new empty set is built.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new instance of the RelationCollection class with all relations the Entity has defined.</summary>
		/// <returns></returns>
		public static SEEMPAttributeLookupRelations Relations
		{
			// Every call returns a new relations object, so a caller that changes it affects only
			// its own copy.
			get	{ return new SEEMPAttributeLookupRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in .NET 2.0 or higher.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type SEEMPHeaderEntity over the 1:n relation they have, using the relation between SEEMPAttributeLookupEntity and SEEMPHeaderEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPHeaders
		{
			// Builds a new element on every call, over the single relation returned for
			// "SEEMPHeaders". It is 1:n and places no limit (0) on the number of rows fetched.
			get	{ return new PrefetchPathElement2(new EntityCollection<SEEMPHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, 0, null, null, null, null, "SEEMPHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type SEEMPTargetEntity over the 1:n relation they have, using the relation between SEEMPAttributeLookupEntity and SEEMPTargetEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPTargets
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<SEEMPTargetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPTargetEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPTargets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPTargetEntity, 0, null, null, null, null, "SEEMPTargets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type SEEMPVesselParameterEntity over the 1:n relation they have, using the relation between SEEMPAttributeLookupEntity and SEEMPVesselParameterEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPVesselParameters
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<SEEMPVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVesselParameterEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPVesselParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselParameterEntity, 0, null, null, null, null, "SEEMPVesselParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type SEEMPVesselParameterEntity over the 1:n relation they have, using the relation between SEEMPAttributeLookupEntity and SEEMPVesselParameterEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathSeempvesselParameters1
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<SEEMPVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVesselParameterEntityFactory))), (IEntityRelation)GetRelationsForField("SeempvesselParameters1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselParameterEntity, 0, null, null, null, null, "SeempvesselParameters1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type EUMRVFuelTypeEmissionFactorEntity over the 1:n relation they have, using the relation between SEEMPAttributeLookupEntity and EUMRVFuelTypeEmissionFactorEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVFuelTypeEmissionFactors
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<EUMRVFuelTypeEmissionFactorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTypeEmissionFactorEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVFuelTypeEmissionFactors")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTypeEmissionFactorEntity, 0, null, null, null, null, "EUMRVFuelTypeEmissionFactors", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type SEEMPAuditEventLogEntity over the 1:n relation they have, using the relation between SEEMPAttributeLookupEntity and SEEMPAuditEventLogEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathSeempauditEventLogs
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<SEEMPAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("SeempauditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAuditEventLogEntity, 0, null, null, null, null, "SeempauditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the field objects in this entity type.</summary>
		/// <remarks>Only available in .NET 2.0 or higher.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the field objects in this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>The Rowguid property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Passing true returns the type default when the stored value is null. That is why the
			// non-nullable Guid, DateTime and string properties do not throw on null, while the
			// nullable ones pass false.
			get { return (System.Guid)GetValue((int)SEEMPAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>The SalActive property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Boolean, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Boolean> SalActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)SEEMPAttributeLookupFieldIndex.SalActive, false); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalActive, value); }
		}

		/// <summary>The SalCreatedBy property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 75.<br/></remarks>
		public virtual System.String SalCreatedBy
		{
			get { return (System.String)GetValue((int)SEEMPAttributeLookupFieldIndex.SalCreatedBy, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalCreatedBy, value); }
		}

		/// <summary>The SalCreatedOn property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime SalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPAttributeLookupFieldIndex.SalCreatedOn, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalCreatedOn, value); }
		}

		/// <summary>The SalDescription property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></remarks>
		public virtual System.String SalDescription
		{
			get { return (System.String)GetValue((int)SEEMPAttributeLookupFieldIndex.SalDescription, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalDescription, value); }
		}

		/// <summary>The SalFactor property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_FACTOR".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> SalFactor
		{
			// Stored as decimal(8,2), so values are rounded to two places and must stay below
			// 1,000,000, for example 999999.99.
			get { return (System.Nullable<System.Decimal>)GetValue((int)SEEMPAttributeLookupFieldIndex.SalFactor, false); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalFactor, value); }
		}

		/// <summary>The SalId property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/></remarks>
		public virtual System.String SalId
		{
			// Primary key, at most 30 characters. Every related collection filters on it, so
			// changing it on a saved row changes which rows those filters match.
			get { return (System.String)GetValue((int)SEEMPAttributeLookupFieldIndex.SalId, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalId, value); }
		}

		/// <summary>The SalLookupCode property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_LOOKUP_CODE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String SalLookupCode
		{
			get { return (System.String)GetValue((int)SEEMPAttributeLookupFieldIndex.SalLookupCode, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalLookupCode, value); }
		}

		/// <summary>The SalName property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String SalName
		{
			get { return (System.String)GetValue((int)SEEMPAttributeLookupFieldIndex.SalName, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalName, value); }
		}

		/// <summary>The SalParam1 property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_PARAM1".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String SalParam1
		{
			get { return (System.String)GetValue((int)SEEMPAttributeLookupFieldIndex.SalParam1, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalParam1, value); }
		}

		/// <summary>The SalSortIndex property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_SORT_INDEX".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/></remarks>
		public virtual System.Nullable<System.Decimal> SalSortIndex
		{
			// Stored as decimal(9,2): at most 9,999,999.99, with two decimal places.
			get { return (System.Nullable<System.Decimal>)GetValue((int)SEEMPAttributeLookupFieldIndex.SalSortIndex, false); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalSortIndex, value); }
		}

		/// <summary>The SalUpdatedBy property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 75.<br/></remarks>
		public virtual System.String SalUpdatedBy
		{
			get { return (System.String)GetValue((int)SEEMPAttributeLookupFieldIndex.SalUpdatedBy, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalUpdatedBy, value); }
		}

		/// <summary>The SalUpdatedOn property of the Entity SEEMPAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPAttributeLookup"."SAL_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime SalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPAttributeLookupFieldIndex.SalUpdatedOn, true); }
			set	{ SetValue((int)SEEMPAttributeLookupFieldIndex.SalUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with member name SEEMPHeaders which references the SEEMPHeader entities which are related to this SEEMPAttributeLookup entity over the 1:n relation SEEMPAttributeLookup.Status - SEEMPHeader.SalIdStatus</summary>
		[TypeContainedAttribute(typeof(SEEMPHeaderEntity))]
		public virtual EntityCollection<SEEMPHeaderEntity> SEEMPHeaders
		{
			// The collection is created on first access and then cached in the field.
			get { return GetOrCreateEntityCollection<SEEMPHeaderEntity, SEEMPHeaderEntityFactory>("SEEMPAttributeLookup", true, false, ref _sEEMPHeaders); }
		}
		/// <summary>Gets the EntityCollection with member name SEEMPTargets which references the SEEMPTarget entities which are related to this SEEMPAttributeLookup entity over the 1:n relation SEEMPAttributeLookup.TargetType - SEEMPTarget.SalIdTargetType</summary>
		[TypeContainedAttribute(typeof(SEEMPTargetEntity))]
		public virtual EntityCollection<SEEMPTargetEntity> SEEMPTargets
		{
			get { return GetOrCreateEntityCollection<SEEMPTargetEntity, SEEMPTargetEntityFactory>("SEEMPAttributeLookup", true, false, ref _sEEMPTargets); }
		}
		/// <summary>Gets the EntityCollection with member name SEEMPVesselParameters which references the SEEMPVesselParameter entities which are related to this SEEMPAttributeLookup entity over the 1:n relation SEEMPAttributeLookup.FuelType - SEEMPVesselParameter.SalIdFuelType</summary>
		[TypeContainedAttribute(typeof(SEEMPVesselParameterEntity))]
		public virtual EntityCollection<SEEMPVesselParameterEntity> SEEMPVesselParameters
		{
			get { return GetOrCreateEntityCollection<SEEMPVesselParameterEntity, SEEMPVesselParameterEntityFactory>("SEEMPAttributeLookup", true, false, ref _sEEMPVesselParameters); }
		}
		/// <summary>Gets the EntityCollection with member name SeempvesselParameters1 which references the SEEMPVesselParameter entities which are related to this SEEMPAttributeLookup entity over the 1:n relation SEEMPAttributeLookup.ParameterName - SEEMPVesselParameter.SalIdParameterName</summary>
		[TypeContainedAttribute(typeof(SEEMPVesselParameterEntity))]
		public virtual EntityCollection<SEEMPVesselParameterEntity> SeempvesselParameters1
		{
			// This second collection of SEEMPVesselParameter uses the related member name
			// "SeempattributeLookup1", because SEEMPVesselParameter points at this lookup twice:
			// once by fuel type and once by parameter name. The names must stay distinct so that
			// each back-reference is set on the right property.
			get { return GetOrCreateEntityCollection<SEEMPVesselParameterEntity, SEEMPVesselParameterEntityFactory>("SeempattributeLookup1", true, false, ref _seempvesselParameters1); }
		}
		/// <summary>Gets the EntityCollection with member name EUMRVFuelTypeEmissionFactors which references the EUMRVFuelTypeEmissionFactor entities which are related to this SEEMPAttributeLookup entity over the 1:n relation SEEMPAttributeLookup.EetFuelTypeId - EUMRVFuelTypeEmissionFactor.EetFuelTypeId</summary>
		[TypeContainedAttribute(typeof(EUMRVFuelTypeEmissionFactorEntity))]
		public virtual EntityCollection<EUMRVFuelTypeEmissionFactorEntity> EUMRVFuelTypeEmissionFactors
		{
			get { return GetOrCreateEntityCollection<EUMRVFuelTypeEmissionFactorEntity, EUMRVFuelTypeEmissionFactorEntityFactory>("SEEMPAttributeLookup", true, false, ref _eUMRVFuelTypeEmissionFactors); }
		}
		/// <summary>Gets the EntityCollection with member name SeempauditEventLogs which references the SEEMPAuditEventLog entities which are related to this SEEMPAttributeLookup entity over the 1:n relation SEEMPAttributeLookup.SalNewStatusId - SEEMPAuditEventLog.SalNewStatusId</summary>
		[TypeContainedAttribute(typeof(SEEMPAuditEventLogEntity))]
		public virtual EntityCollection<SEEMPAuditEventLogEntity> SeempauditEventLogs
		{
			get { return GetOrCreateEntityCollection<SEEMPAuditEventLogEntity, SEEMPAuditEventLogEntityFactory>("SEEMPAttributeLookup", true, false, ref _seempauditEventLogs); }
		}

		/// <summary> Gets a value indicating whether this Entity is in the hierarchy of any other entities. If true, it's hierarchy (if set) is going to be deleted as well if this entity is deleted. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
        /// <returns></returns>
        protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity; }
		}




		/// <summary>Called when [initialized].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value again raises nothing.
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
		/// Validates the entity properties.
		/// </summary>
		/// <returns>true when all properties are valid, otherwise false.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the value is valid. A rule
			// that passes does not clear an error set earlier for the same field, so errors
			// persist until the base class removes them.
			foreach (KeyValuePair<string, Func<string>> validationRule in	_validationRules)
			{
				string result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded without raising the base notification.
					// OnPropertyChanged is raised straight afterwards so bound views refresh that
					// field.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from the whole error dictionary. A null dictionary counts as no
			// errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region Automatic Audit fields

		/// <summary>
		/// Audit fields are found by name suffix, not by field index. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column changes
		/// whether it is audited.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The Created* fields are written only on insert, so an update keeps the original
				// creator and time.
				if (IsNew)
				{
					// create fields are only set one time at insert
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already had. A new entity can then reach validation with an empty
						// creator.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. SalCreatedOn and
						// SalUpdatedOn take their values from two separate calls, so on insert
						// they can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// update fields are always set
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Same rule as on insert: a null UserId leaves the previous updater in place,
					// but the update time is still refreshed.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		#endregion
				/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs on every save, in a fixed order. Audit fields are stamped first so validation sees
		/// the final values. Validation comes next and throws before any key is generated, so a
		/// rejected new entity never uses up a generated key. Key generation runs last.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            
            // When ByPassAutoAuditing is set, the caller must supply the audit values itself.
            // Validation and key generation still run.
            if(!ByPassAutoAuditing)
            {
			SetAuditFields();
            }

			// Any error already on the entity blocks the save, including errors added through
			// SetRelatedEntityFieldError, because ValidateThis counts every entry in
			// DataErrorInfoErrorsPerField and not just the errors from its own rules.
			if (!ValidateThis())
			{
				var stringbuilder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						stringbuilder.Append(Environment.NewLine);
						stringbuilder.Append(kv.Value);
					}
				}

				// The message lists each field error on its own line, in dictionary order. The
				// entity is passed along so callers can inspect its errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringbuilder, this);
			}

			// A key is filled in only when all of these hold: the entity is new, it has a single
			// primary key field, that field is a string, it is still null, and the generator
			// accepts this entity. In every other case the key is left exactly as the caller set
			// it.
			if (IsNew)
			{
				// if it is primary key set it
				if (PrimaryKeyFields.Count == 1)
				{
					if ((PrimaryKeyFields[0].DataType) == typeof(string))
					{
						// A key that the caller set, for example through the salId constructor, is
						// never overwritten. Only a null value counts as unset, so an empty string
						// is kept.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// If the generator does not accept this entity, the key stays null and
							// the save goes ahead with it.
							if (pKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedValue = pKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets related-entity or external checks attach an error to a field of this entity. Such
		/// an error makes the next save fail through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#region Custom Entity Broker Names
		/// <summary>
		/// These strings must match the case labels used in SetRelatedEntityProperty and
		/// GetRelationsForField.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string SEEMPHeaders = "SEEMPHeaders";
			public static readonly string SEEMPTargets = "SEEMPTargets";
			public static readonly string SEEMPVesselParameters = "SEEMPVesselParameters";
			public static readonly string SeempvesselParameters1 = "SeempvesselParameters1";
			public static readonly string EUMRVFuelTypeEmissionFactors = "EUMRVFuelTypeEmissionFactors";
			public static readonly string SeempauditEventLogs = "SeempauditEventLogs";
		}
		#endregion
	}
}
