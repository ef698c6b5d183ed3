using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ElbParameter'.<br/><br/></summary>
	[global::System.Serializable]
	public class ElbParameterEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterParticularTypeEntity> _elbParameterParticularTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbQuestionParameterMappingEntity> _elbQuestionParameterMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity> _elbVesselParameters;
		private ElbMeasurementUnitEntity _elbMeasurementUnit;
		private ElbParameterGroupEntity _elbParameterGroup;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;
	
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived class, is constructed. </summary>
		static ElbParameterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ElbParameterEntity() : base("ElbParameterEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ElbParameterEntity(IEntityFields2 fields) : base("ElbParameterEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ElbParameterEntity</param>
		public ElbParameterEntity(IValidator validator) : base("ElbParameterEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="elpId">PK value for ElbParameter which data should be fetched into this ElbParameter object</param>
		public ElbParameterEntity(System.String elpId) : base("ElbParameterEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation. Since it is then non-null, save-time key
			// generation skips this record.
			this.ElpId = elpId;
		}

		/// <summary> CTor</summary>
		/// <param name="elpId">PK value for ElbParameter which data should be fetched into this ElbParameter object</param>
		/// <param name="validator">The custom validator object for this ElbParameterEntity</param>
		public ElbParameterEntity(System.String elpId, IValidator validator) : base("ElbParameterEntity")
		{
			InitClassEmpty(validator, null);
			this.ElpId = elpId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialized entity starts with an empty rule set. Rules are not carried through
			// serialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Under Fast optimization the related entities and collections travel by another
			// route, so none of these keys are read. The keys and types here must match exactly
			// what GetObjectData writes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_elbParameterParticularTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterParticularTypeEntity>)info.GetValue("_elbParameterParticularTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterParticularTypeEntity>));
				_elbQuestionParameterMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbQuestionParameterMappingEntity>)info.GetValue("_elbQuestionParameterMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbQuestionParameterMappingEntity>));
				_elbVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>)info.GetValue("_elbVesselParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>));
				_elbMeasurementUnit = (ElbMeasurementUnitEntity)info.GetValue("_elbMeasurementUnit", typeof(ElbMeasurementUnitEntity));
				if(_elbMeasurementUnit!=null)
				{
					// The AfterSave subscription is rebuilt by hand because event handlers are not
					// restored by deserialization.
					_elbMeasurementUnit.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_elbParameterGroup = (ElbParameterGroupEntity)info.GetValue("_elbParameterGroup", typeof(ElbParameterGroupEntity));
				if(_elbParameterGroup!=null)
				{
					_elbParameterGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after all related members are restored, so that field info can be
				// fixed up against a complete object.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs desync setup for the passed in fieldIndex. This method is called when a foreign key field of this entity is set in OnFieldValueSet. 
		/// It will check that if fieldIndex is indexing a foreign key field, it sets the values of the referenced entity's fields correctly. In all other
		/// situations it will call the base method.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when a foreign key field is assigned directly. The matching related entity is
			// dropped and told about it. The foreign key is not reset, because it already holds
			// the newly assigned value.
			switch((ElbParameterFieldIndex)fieldIndex)
			{
				case ElbParameterFieldIndex.ElgId:
					// ElgId points at the parameter group, so changing it detaches that group.
					DesetupSyncElbParameterGroup(true, false);
					break;
				case ElbParameterFieldIndex.MutId:
					// MutId points at the measurement unit, so changing it detaches that unit.
					DesetupSyncElbMeasurementUnit(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Used by prefetch logic. Single references go through their property setters, so
				// sync is set up; collection results are appended.
				case "ElbMeasurementUnit":
					this.ElbMeasurementUnit = (ElbMeasurementUnitEntity)entity;
					break;
				case "ElbParameterGroup":
					this.ElbParameterGroup = (ElbParameterGroupEntity)entity;
					break;
				case "ElbParameterParticularTypes":
					this.ElbParameterParticularTypes.Add((ElbParameterParticularTypeEntity)entity);
					break;
				case "ElbQuestionParameterMappings":
					this.ElbQuestionParameterMappings.Add((ElbQuestionParameterMappingEntity)entity);
					break;
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)entity);
					break;
				default:
					// Names not listed here are passed on to the partial hook, not ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all relations for the field specified. No sub-queries are contained inside the expression object.</summary>
		/// <returns></returns> 
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all relations for the field specified. No sub-queries are contained inside the expression object.</summary>
		/// <returns></returns> 
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not an error.
			RelationCollection relations = new RelationCollection();	
			switch(fieldName)
			{
				case "ElbMeasurementUnit":
					relations.Add(Relations.ElbMeasurementUnitEntityUsingMutId);
					break;
				case "ElbParameterGroup":
					relations.Add(Relations.ElbParameterGroupEntityUsingElgId);
					break;
				case "ElbParameterParticularTypes":
					relations.Add(Relations.ElbParameterParticularTypeEntityUsingElpId);
					break;
				case "ElbQuestionParameterMappings":
					relations.Add(Relations.ElbQuestionParameterMappingEntityUsingElpId);
					break;
				case "ElbVesselParameters":
					relations.Add(Relations.ElbVesselParameterEntityUsingElpId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Determines where the currently set related entity property can be set to the passed in value directly. This is used for 1:1 related entities
		/// where both sides are optional. E.g. LeadTime-OrderDetails1to1 - OrderDetails can be set for a LeadTime or vice-versa, but using this routine we will
		/// determine which entity to set on the other entity. </summary>
		/// <param name="propertyName">Name of the property whose related entity instance has to be checked.</param>
		/// <returns>true if the related entity referenced by the entity can set directly, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations here, so the count stays zero and the base
					// class decides.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Property of which the related entity should be set/added</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Single references go through the sync setup, which also updates MutId or ElgId.
				case "ElbMeasurementUnit":
					SetupSyncElbMeasurementUnit(relatedEntity);
					break;
				case "ElbParameterGroup":
					SetupSyncElbParameterGroup(relatedEntity);
					break;
				case "ElbParameterParticularTypes":
					this.ElbParameterParticularTypes.Add((ElbParameterParticularTypeEntity)relatedEntity);
					break;
				case "ElbQuestionParameterMappings":
					this.ElbQuestionParameterMappings.Add((ElbQuestionParameterMappingEntity)relatedEntity);
					break;
				case "ElbVesselParameters":
					this.ElbVesselParameters.Add((ElbVesselParameterEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Property of which the the related entity should be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ElbMeasurementUnit":
					// The other side started this removal, so it is not signalled back, which
					// would recurse. The foreign key is reset to match.
					DesetupSyncElbMeasurementUnit(false, true);
					break;
				case "ElbParameterGroup":
					DesetupSyncElbParameterGroup(false, true);
					break;
				case "ElbParameterParticularTypes":
					// Collection members are removed by the base class, which signals the
					// many-to-one side only when the caller asks for it.
					base.PerformRelatedEntityRemoval(this.ElbParameterParticularTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbQuestionParameterMappings":
					base.PerformRelatedEntityRemoval(this.ElbQuestionParameterMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbVesselParameters":
					base.PerformRelatedEntityRemoval(this.ElbVesselParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities this entity instance has a dependent relation with (so entities for which this entity is the principal).</summary>
		/// <returns>A list of IEntity2 implementations this entity has a dependent relation with</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a reference held here. Its child collections
			// are reported by GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity instance has a direct relation to, of which it is depending upon</summary>
		/// <returns>A list of IEntity2 implementations this entity has a direct relation to, of which it depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The measurement unit and the group are returned because this entity holds their
			// keys, so they have to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_elbMeasurementUnit!=null)
			{
				toReturn.Add(_elbMeasurementUnit);
			}
			if(_elbParameterGroup!=null)
			{
				toReturn.Add(_elbParameterGroup);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. These will be the collections which
		/// have been fetched using this entity as the parent</summary>
		/// <returns>A list of IEntityCollection implementations which contains all entity collections which were fetched using
		/// this entity as the parent</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading these properties creates any missing collection, so all three are always
			// returned non-null.
			toReturn.Add(this.ElbParameterParticularTypes);
			toReturn.Add(this.ElbQuestionParameterMappings);
			toReturn.Add(this.ElbVesselParameters);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization of the related entities and collections.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must stay symmetric with the deserialization constructor: the same keys and the same
			// Fast optimization condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and everything belonging to an entity marked for deletion,
				// are written as null. This keeps the payload small and stops deleted graphs from
				// travelling.
				info.AddValue("_elbParameterParticularTypes", ((_elbParameterParticularTypes!=null) && (_elbParameterParticularTypes.Count>0) && !this.MarkedForDeletion)?_elbParameterParticularTypes:null);
				info.AddValue("_elbQuestionParameterMappings", ((_elbQuestionParameterMappings!=null) && (_elbQuestionParameterMappings.Count>0) && !this.MarkedForDeletion)?_elbQuestionParameterMappings:null);
				info.AddValue("_elbVesselParameters", ((_elbVesselParameters!=null) && (_elbVesselParameters.Count>0) && !this.MarkedForDeletion)?_elbVesselParameters:null);
				info.AddValue("_elbMeasurementUnit", (!this.MarkedForDeletion?_elbMeasurementUnit:null));
				info.AddValue("_elbParameterGroup", (!this.MarkedForDeletion?_elbParameterGroup:null));
			}
			
			// The base is called last so that its field data follows the related members in the
			// stream.
			base.GetObjectData(info, context);
		}
				
		/// <summary> Initiates all relations for this entity which this entity owns the foreign keys for</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ElbParameterRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relation information in an object. The object returned will be initialized with the relation information of the related elements 
		/// of this element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbParameterParticularTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches child rows whose ElpId equals this entity's key. The filter is only
			// meaningful once ElpId is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbParameterParticularTypeFields.ElpId, null, ComparisonOperator.Equal, this.ElpId));
			return bucket;
		}
		
		/// <summary>Gets the relation information in an object. The object returned will be initialized with the relation information of the related elements 
		/// of this element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbQuestionParameterMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbQuestionParameterMappingFields.ElpId, null, ComparisonOperator.Equal, this.ElpId));
			return bucket;
		}
		
		/// <summary>Gets the relation information in an object. The object returned will be initialized with the relation information of the related elements 
		/// of this element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbVesselParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbVesselParameterFields.ElpId, null, ComparisonOperator.Equal, this.ElpId));
			return bucket;
		}
		
		/// <summary>Gets the relation information in an object. The object returned will be initialized with the relation information of the related elements 
		/// of this element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbMeasurementUnit()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the unit by this entity's MutId foreign key, so it matches nothing useful
			// while MutId is unset.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbMeasurementUnitFields.MutId, null, ComparisonOperator.Equal, this.MutId));
			return bucket;
		}
		
		/// <summary>Gets the relation information in an object. The object returned will be initialized with the relation information of the related elements 
		/// of this element</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbParameterGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the group by this entity's ElgId foreign key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbParameterGroupFields.ElgId, null, ComparisonOperator.Equal, this.ElgId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity, and is of the type
		/// of this entity's IEntityFactory2 implementation.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbParameterEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue (t).</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first. The three collections must keep this order, which
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue both rely
			// on.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			
			collectionsQueue.Enqueue(_elbParameterParticularTypes);
			collectionsQueue.Enqueue(_elbQuestionParameterMappings);
			collectionsQueue.Enqueue(_elbVesselParameters);
		}

		/// <summary>
		/// Gets called when [get from member entity collections queue]. Entities has to assign the right types to their fields.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeue in the same order as the enqueue: the base first, then particular types,
			// question mappings and vessel parameters. A mismatch would throw an invalid cast or
			// put a collection in the wrong member.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			
			_elbParameterParticularTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterParticularTypeEntity>)collectionsQueue.Dequeue();
			_elbQuestionParameterMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbQuestionParameterMappingEntity>)collectionsQueue.Dequeue();
			_elbVesselParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are member EntityCollections populated. </summary>
		/// <returns>true if there are any member EntityCollections populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it is instantiated, even if it holds no
			// entities.
			toReturn |= (_elbParameterParticularTypes != null);
			toReturn |= (_elbQuestionParameterMappings != null);
			toReturn |= (_elbVesselParameters != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Populates a queue with new instances of member EntityCollections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A boolean list representing whether an instance has to be created or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is consumed from requiredQueue per collection, in the same fixed order. A
			// false flag queues null, so that slot gets no instance.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			
			// if required, create a new collection instance using the right factory
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterParticularTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbParameterParticularTypeEntityFactory))) : null); 
				
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbQuestionParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbQuestionParameterMappingEntityFactory))) : null); 
				
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselParameterEntityFactory))) : null); 
				
		}

		/// <summary>Gets the collection of related entities contained in this entity directly and its mapped related entities (first level relations only)</summary>
		/// <returns>Collection with relation information</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ElbMeasurementUnit", _elbMeasurementUnit);
			toReturn.Add("ElbParameterGroup", _elbParameterGroup);
			toReturn.Add("ElbParameterParticularTypes", _elbParameterParticularTypes);
			toReturn.Add("ElbQuestionParameterMappings", _elbQuestionParameterMappings);
			toReturn.Add("ElbVesselParameters", _elbVesselParameters);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once per type, from the static constructor, before any instance exists. Every
			// field gets an empty property dictionary, so lookups by these field names never miss.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnSortOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElgId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElpIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HasGearBox", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HasMultipleColumn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAutoCalculated", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCamshaft", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCrankPinBearingMonitorPresent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsMainBearingMonitorPresent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MutId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPitch", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _elbMeasurementUnit</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbMeasurementUnit(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_elbMeasurementUnit, new PropertyChangedEventHandler( OnElbMeasurementUnitPropertyChanged ), "ElbMeasurementUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbParameterRelations.ElbMeasurementUnitEntityUsingMutIdStatic, true, signalRelatedEntity, "ElbParameters", resetFKFields, new int[] { (int)ElbParameterFieldIndex.MutId } );		
			_elbMeasurementUnit = null;
		}
		
		/// <summary>setups the sync logic for member _elbMeasurementUnit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbMeasurementUnit(IEntityCore relatedEntity)
		{
			// Returning early on the same instance avoids detaching and reattaching it, which
			// would reset MutId and raise needless change events.
			if(_elbMeasurementUnit==relatedEntity)
			{
				return;
			}
			// The previous unit is detached first, with its foreign key reset, before the new one
			// is attached. Assigning null just leaves no unit.
			DesetupSyncElbMeasurementUnit(true, true);
			_elbMeasurementUnit = (ElbMeasurementUnitEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _elbMeasurementUnit, new PropertyChangedEventHandler( OnElbMeasurementUnitPropertyChanged ), "ElbMeasurementUnit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbParameterRelations.ElbMeasurementUnitEntityUsingMutIdStatic, true, new string[] { } );
		}

		/// <summary>Event handler which will be called when ElbMeasurementUnit instance executes a property change action</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event args</param>
		private void OnElbMeasurementUnitPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _elbParameterGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncElbParameterGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_elbParameterGroup, new PropertyChangedEventHandler( OnElbParameterGroupPropertyChanged ), "ElbParameterGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbParameterRelations.ElbParameterGroupEntityUsingElgIdStatic, true, signalRelatedEntity, "ElbParameters", resetFKFields, new int[] { (int)ElbParameterFieldIndex.ElgId } );		
			_elbParameterGroup = null;
		}
		
		/// <summary>setups the sync logic for member _elbParameterGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncElbParameterGroup(IEntityCore relatedEntity)
		{
			// Returning early on the same instance avoids resetting ElgId when the group is
			// reassigned unchanged.
			if(_elbParameterGroup==relatedEntity)
			{
				return;
			}
			// The old group is detached and ElgId is reset before the new group is attached.
			DesetupSyncElbParameterGroup(true, true);
			_elbParameterGroup = (ElbParameterGroupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _elbParameterGroup, new PropertyChangedEventHandler( OnElbParameterGroupPropertyChanged ), "ElbParameterGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticElbParameterRelations.ElbParameterGroupEntityUsingElgIdStatic, true, new string[] { } );
		}

		/// <summary>Event handler which will be called when ElbParameterGroup instance executes a property change action</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event args</param>
		private void OnElbParameterGroupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ElbParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller passes fields, they are used as given. Otherwise a fresh, empty
			// field set marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are assigned, because dependency
			// injection and the init hooks may read them.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the local assembly</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom HashTable for the field custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbParameterRelations Relations
		{
			// A new relations object is built on every access, so cache it when it is used in a
			// loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ElbParameterRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbParameterParticularType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbParameterParticularTypes
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// name. Renaming a case there breaks this path.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterParticularTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbParameterParticularTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ElbParameterParticularTypes")[0], (int)EntityType.ElbParameterEntity, (int)EntityType.ElbParameterParticularTypeEntity, 0, null, null, null, null, "ElbParameterParticularTypes", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbQuestionParameterMapping' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbQuestionParameterMappings
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbQuestionParameterMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbQuestionParameterMappingEntityFactory))), (IEntityRelation)GetRelationsForField("ElbQuestionParameterMappings")[0], (int)EntityType.ElbParameterEntity, (int)EntityType.ElbQuestionParameterMappingEntity, 0, null, null, null, null, "ElbQuestionParameterMappings", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbVesselParameter' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbVesselParameters
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbVesselParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ElbVesselParameters")[0], (int)EntityType.ElbParameterEntity, (int)EntityType.ElbVesselParameterEntity, 0, null, null, null, null, "ElbVesselParameters", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbMeasurementUnit' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbMeasurementUnit
		{
			// This is a many-to-one path, so a non-generic collection of the single referenced
			// type is used.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbMeasurementUnitEntityFactory))), (IEntityRelation)GetRelationsForField("ElbMeasurementUnit")[0], (int)EntityType.ElbParameterEntity, (int)EntityType.ElbMeasurementUnitEntity, 0, null, null, null, null, "ElbMeasurementUnit", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbParameterGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbParameterGroup
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ElbParameterGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ElbParameterGroup")[0], (int)EntityType.ElbParameterEntity, (int)EntityType.ElbParameterGroupEntity, 0, null, null, null, null, "ElbParameterGroup", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ColumnSortOrder property of the Entity ElbParameter</summary>
		public virtual Nullable<System.Int32> ColumnSortOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)ElbParameterFieldIndex.ColumnSortOrder, false); }
			set	{ SetValue((int)ElbParameterFieldIndex.ColumnSortOrder, value); }
		}

		/// <summary> The ElgId property of the Entity ElbParameter</summary>
		public virtual System.String ElgId
		{
			// ElgId and MutId are foreign keys. Setting them directly detaches the related group
			// or unit.
			get { return (System.String)GetValue((int)ElbParameterFieldIndex.ElgId, true); }
			set	{ SetValue((int)ElbParameterFieldIndex.ElgId, value); }
		}

		/// <summary> The ElpId property of the Entity ElbParameter</summary>
		public virtual System.String ElpId
		{
			get { return (System.String)GetValue((int)ElbParameterFieldIndex.ElpId, true); }
			set	{ SetValue((int)ElbParameterFieldIndex.ElpId, value); }
		}

		/// <summary> The ElpIsDeleted property of the Entity ElbParameter</summary>
		public virtual Nullable<System.Boolean> ElpIsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbParameterFieldIndex.ElpIsDeleted, false); }
			set	{ SetValue((int)ElbParameterFieldIndex.ElpIsDeleted, value); }
		}

		/// <summary> The HasGearBox property of the Entity ElbParameter</summary>
		public virtual Nullable<System.Boolean> HasGearBox
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbParameterFieldIndex.HasGearBox, false); }
			set	{ SetValue((int)ElbParameterFieldIndex.HasGearBox, value); }
		}

		/// <summary> The HasMultipleColumn property of the Entity ElbParameter</summary>
		public virtual Nullable<System.Boolean> HasMultipleColumn
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbParameterFieldIndex.HasMultipleColumn, false); }
			set	{ SetValue((int)ElbParameterFieldIndex.HasMultipleColumn, value); }
		}

		/// <summary> The IsAutoCalculated property of the Entity ElbParameter</summary>
		public virtual System.Boolean IsAutoCalculated
		{
			// Not nullable, unlike the other flags. Reading it when the field holds no value
			// relies on the base GetValue default.
			get { return (System.Boolean)GetValue((int)ElbParameterFieldIndex.IsAutoCalculated, true); }
			set	{ SetValue((int)ElbParameterFieldIndex.IsAutoCalculated, value); }
		}

		/// <summary> The IsCamshaft property of the Entity ElbParameter</summary>
		public virtual Nullable<System.Boolean> IsCamshaft
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbParameterFieldIndex.IsCamshaft, false); }
			set	{ SetValue((int)ElbParameterFieldIndex.IsCamshaft, value); }
		}

		/// <summary> The IsCrankPinBearingMonitorPresent property of the Entity ElbParameter</summary>
		public virtual Nullable<System.Boolean> IsCrankPinBearingMonitorPresent
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbParameterFieldIndex.IsCrankPinBearingMonitorPresent, false); }
			set	{ SetValue((int)ElbParameterFieldIndex.IsCrankPinBearingMonitorPresent, value); }
		}

		/// <summary> The IsMainBearingMonitorPresent property of the Entity ElbParameter</summary>
		public virtual Nullable<System.Boolean> IsMainBearingMonitorPresent
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ElbParameterFieldIndex.IsMainBearingMonitorPresent, false); }
			set	{ SetValue((int)ElbParameterFieldIndex.IsMainBearingMonitorPresent, value); }
		}

		/// <summary> The MutId property of the Entity ElbParameter</summary>
		public virtual System.String MutId
		{
			get { return (System.String)GetValue((int)ElbParameterFieldIndex.MutId, true); }
			set	{ SetValue((int)ElbParameterFieldIndex.MutId, value); }
		}

		/// <summary> The ParCode property of the Entity ElbParameter</summary>
		public virtual System.String ParCode
		{
			get { return (System.String)GetValue((int)ElbParameterFieldIndex.ParCode, true); }
			set	{ SetValue((int)ElbParameterFieldIndex.ParCode, value); }
		}

		/// <summary> The ParName property of the Entity ElbParameter</summary>
		public virtual System.String ParName
		{
			get { return (System.String)GetValue((int)ElbParameterFieldIndex.ParName, true); }
			set	{ SetValue((int)ElbParameterFieldIndex.ParName, value); }
		}

		/// <summary> The Rowguid property of the Entity ElbParameter</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ElbParameterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ElbParameterFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesPitch property of the Entity ElbParameter</summary>
		public virtual System.String VesPitch
		{
			get { return (System.String)GetValue((int)ElbParameterFieldIndex.VesPitch, true); }
			set	{ SetValue((int)ElbParameterFieldIndex.VesPitch, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ElbParameterParticularTypeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ElbParameterParticularTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbParameterParticularTypeEntity> ElbParameterParticularTypes
		{
			// The collection is created lazily on first read, so this getter never returns null.
			get { return GetOrCreateEntityCollection<ElbParameterParticularTypeEntity, ElbParameterParticularTypeEntityFactory>("ElbParameter", true, false, ref _elbParameterParticularTypes);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ElbQuestionParameterMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ElbQuestionParameterMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbQuestionParameterMappingEntity> ElbQuestionParameterMappings
		{
			get { return GetOrCreateEntityCollection<ElbQuestionParameterMappingEntity, ElbQuestionParameterMappingEntityFactory>("ElbParameter", true, false, ref _elbQuestionParameterMappings);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ElbVesselParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ElbVesselParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbVesselParameterEntity> ElbVesselParameters
		{
			get { return GetOrCreateEntityCollection<ElbVesselParameterEntity, ElbVesselParameterEntityFactory>("ElbParameter", true, false, ref _elbVesselParameters);	}
		}

		/// <summary> Gets / sets related entity of type 'ElbMeasurementUnitEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ElbMeasurementUnitEntity ElbMeasurementUnit
		{
			get	{ return _elbMeasurementUnit; }
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator so
				// that no reverse-side changes or notifications fire while the graph is only
				// partly rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncElbMeasurementUnit(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbParameters", "ElbMeasurementUnit", _elbMeasurementUnit, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ElbParameterGroupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ElbParameterGroupEntity ElbParameterGroup
		{
			get	{ return _elbParameterGroup; }
			set
			{
				// Same rule as for ElbMeasurementUnit: while deserializing, sync directly without
				// navigator side effects.
				if(this.IsDeserializing)
				{
					SetupSyncElbParameterGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ElbParameters", "ElbParameterGroup", _elbParameterGroup, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.ElbParameterEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom Code
		
		/// <summary>
		/// Raised from the IsValidEntity setter only, and only on a change of value.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Flag which tells whether this entity passed its last validation
		/// </summary>
		public bool IsValidEntity
		{
			set
			{
				// ValidationChanged fires only when the flag actually flips. Setting it to the
				// value it already has raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this,EventArgs.Empty);
				}
			}
			get
			{
				return _isValid;
			}
		}

		/// <summary>
		/// Runs the validation rules of this entity and records the errors found
		/// </summary>
		public bool ValidateThis()
		{
			// Every registered rule is invoked in turn. A rule that returns null or an empty
			// string means the field passed, and nothing is recorded for it.
			foreach (var fieldName in _validationRules.Keys)
			{
				var result = _validationRules[fieldName].Invoke();
				//if the validation method returns an error, record it
				if (!String.IsNullOrEmpty(result))
				{
					// Recording an error does not stop the loop, so all failing fields are
					// collected in one run. The property change notification lets bound views show
					// the error.
					SetEntityFieldError(fieldName, result,false);
					OnPropertyChanged(fieldName);
				}
			}
			// Validity is judged from every error currently held in DataErrorInfoErrorsPerField.
			// This includes errors set through SetRelatedEntityFieldError, not only those produced
			// by this run. With no rules and no recorded errors, the result is true.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 ;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Audit columns are found by the suffix of the field name, not by a fixed name. Any field
		/// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
		/// </summary>
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created* fields are written only for new records. Updated* fields are written on
				// every save, new or existing.
				if(IsNew) 
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field's existing value untouched rather than
						// writing null.
						if(cus.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;	
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(cus.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>Property to be used when inserting a series of historical records </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Runs before every save. The order of steps matters: audit fields are stamped first, then
		/// validation runs, and only a valid new record gets a generated key. A record that fails
		/// validation therefore throws before any key is assigned, but its audit fields have
		/// already been changed in memory.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set ByPassAutoAuditing when the caller supplies its own
			// CreatedBy/CreatedOn/UpdatedBy/UpdatedOn values. Otherwise SetAuditFields would
			// overwrite them with the current user and the current time.
			if (!ByPassAutoAuditing) 
			{
				SetAuditFields();
			}
			
			// A failed validation aborts the save by throwing. The exception message lists every
			// recorded field error, each on its own line, after a fixed heading.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error was ever recorded, so the
				// loop is guarded.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kv.Value);
					}
				var ex = new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
				throw ex;
			}

			#region EvraTo guid Logic
			// A key is generated only when all of these hold: the record is new, it has exactly
			// one primary key field, that field is a string, the field is still null, and the
			// generator accepts this entity. A key set by the caller, for example through the
			// elpId constructor, is never replaced.
			if(IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(String))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
						
							// The generator is resolved through the Common Service Locator at save
							// time, so a locator must be configured before any new entity is
							// saved.
							Microsoft.Practices.ServiceLocation.IServiceLocator service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator generator = service.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// When the generator does not treat this entity as a standard
							// identifier, ElpId is left null and the insert goes ahead without a
							// generated key.
							if(generator.IsEvraToStandardIdentifier(this))
							{
								string id = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
			#endregion EvraTo guid Logic
		}

		/// <summary>
		/// Lets other code attach an error to a field from outside the rule set. That error then
		/// counts against IsValidEntity on the next ValidateThis call.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion Custom Code
		#region EntityCase Mapping
		/// <summary>
		/// String constants for the related members, matching the names used in the switch
		/// statements above. Rename them together.
		/// </summary>
		public static class MemberNames
		{

			
			public static readonly string ElbMeasurementUnit = "ElbMeasurementUnit";
			
			public static readonly string ElbParameterGroup = "ElbParameterGroup";
			
			public static readonly string ElbParameterParticularTypes = "ElbParameterParticularTypes";
			
			public static readonly string ElbQuestionParameterMappings = "ElbQuestionParameterMappings";
			
			public static readonly string ElbVesselParameters = "ElbVesselParameters";}

		#endregion
	}
}
