using System;
using System. Collections. Generic;
using System. Linq;
using System. Text;
using System. Xml. Serialization;
using System. Runtime. Serialization;
using System. ComponentModel;
using System. Data;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwAssumpTravelAirFareDet'.<br/><br/></summary>
	[Serializable]
	public class BudgetCrwAssumpTravelAirFareDetEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity> _budgetCrwAssumpTravelAirFareCosts;
		private BudgetSfTradingAreaEntity _budgetSfTradingArea;
		private NationalityEntity _nationality;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;
			
		
		static BudgetCrwAssumpTravelAirFareDetEntity()
		{
			SetupCustomPropertyHashtables();
		}
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
		public BudgetCrwAssumpTravelAirFareDetEntity() : base("BudgetCrwAssumpTravelAirFareDetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpTravelAirFareDetEntity(IEntityFields2 fields) : base("BudgetCrwAssumpTravelAirFareDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpTravelAirFareDetEntity</param>
		public BudgetCrwAssumpTravelAirFareDetEntity(IValidator validator) : base("BudgetCrwAssumpTravelAirFareDetEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="trdId">PK value for BudgetCrwAssumpTravelAirFareDet which data should be fetched into this BudgetCrwAssumpTravelAirFareDet object</param>
		public BudgetCrwAssumpTravelAirFareDetEntity(System.String trdId) : base("BudgetCrwAssumpTravelAirFareDetEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. The row is not fetched until an adapter fills this
			// instance.
			TrdId = trdId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="trdId">PK value for BudgetCrwAssumpTravelAirFareDet which data should be fetched into this BudgetCrwAssumpTravelAirFareDet object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpTravelAirFareDetEntity</param>
		public BudgetCrwAssumpTravelAirFareDetEntity(System.String trdId, IValidator validator) : base("BudgetCrwAssumpTravelAirFareDetEntity")
		{
			InitClassEmpty(validator, null);
			TrdId = trdId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpTravelAirFareDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Entities built from serialized data start with an empty rule set. Rules registered
            // before serialization are not restored.
            _validationRules = new Dictionary<string, Func<string>>();

            // With Fast optimization, related entities are not read from this SerializationInfo
            // here. The framework restores the graph by its own path.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCrwAssumpTravelAirFareCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>)info.GetValue("_budgetCrwAssumpTravelAirFareCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>));
				_budgetSfTradingArea = (BudgetSfTradingAreaEntity)info.GetValue("_budgetSfTradingArea", typeof(BudgetSfTradingAreaEntity));
				if(_budgetSfTradingArea!=null)
				{
					// AfterSave handlers are not serialized, so they are attached again here to
					// each related entity that was restored.
					_budgetSfTradingArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Called only on the non-Fast path, after all related members have been read.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. This can be used for resetting entity pointers when a FK field change, which can occur in a framework controlled situation as well which is not user initiated, so a synchronous desync is required at that time.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to the BtaId or NatId field detaches the matching related entity. The FK
			// value the caller just set is kept (resetFKFields is false), and the related entity
			// is told to drop this entity.
			switch((BudgetCrwAssumpTravelAirFareDetFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpTravelAirFareDetFieldIndex.BtaId:
					DesetupSyncBudgetSfTradingArea(true, false);
					break;
				case BudgetCrwAssumpTravelAirFareDetFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the passed entity, for propertyName. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfTradingArea":
					this.BudgetSfTradingArea = (BudgetSfTradingAreaEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "BudgetCrwAssumpTravelAirFareCosts":
					// Prefetch adds each fetched cost row to the collection one at a time. The
					// getter creates the collection on first use, so it is never null here.
					this.BudgetCrwAssumpTravelAirFareCosts.Add((BudgetCrwAssumpTravelAirFareCostEntity)entity);
					break;

				default:
					this.OnSetRelatedEntityProperty(propertyName ,entity);
					break;
			}
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpTravelAirFareDetEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpTravelAirFareDetEntity as a list of IEntityRelation objects.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
					
				case "BudgetSfTradingArea":
					relations.Add(Relations.BudgetSfTradingAreaEntityUsingBtaId);
					break;
					
				case "Nationality":
					relations.Add(Relations.NationalityEntityUsingNatId);
					break;
					
				case "BudgetCrwAssumpTravelAirFareCosts":
					relations.Add(Relations.BudgetCrwAssumpTravelAirFareCostEntityUsingTrdId);
					break;
					

			}
			return relations;
		}
		
		/// <summary>Determines whether the entity has one-way relations with custom type relations. If so, they are marked directly dirty when the related entity gets saved, which is required by the 1:1 one-way relations with these relation types.</summary>
		/// <returns>true if such relations exist for the property; otherwise the result of the base implementation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int referenceCount = 0;
			switch(propertyName)
			{
				// A null property name asks about all relations. This entity defines none of its
				// own, so the answer comes only from the base class.
				case null:
					return referenceCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfTradingArea":
					SetupSyncBudgetSfTradingArea(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "BudgetCrwAssumpTravelAirFareCosts":
					this.BudgetCrwAssumpTravelAirFareCosts.Add((BudgetCrwAssumpTravelAirFareCostEntity)relatedEntity);
					break;
					
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfTradingArea":
					// When unset from the related side, the FK field is reset as well. The related
					// entity is not signalled back, which avoids a round trip between the two.
					DesetupSyncBudgetSfTradingArea(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "BudgetCrwAssumpTravelAirFareCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpTravelAirFareCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
					
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all entities referenced by this entity. The entities are the ones which MUST be saved before this entity can be saved.</summary>
		/// <returns>Collection with referenced entities, a referenced entity has to be saved first before this entity can be saved.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of all entities referencing this entity. The entities are the ones which MUST be saved after this entity is saved.</summary>
		/// <returns>Collection with referencing entities, a referencing entity has to be saved after this entity is saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetSfTradingArea!=null)
			{
				toReturn.Add(_budgetSfTradingArea);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			return toReturn;
		}


		/// <summary>Gets a collection of all collections this entity contains, which have to be persisted after this entity is persisted.</summary>
		/// <returns>Collection with collections which have to be persisted after this entity is persisted.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property here creates the cost collection if it did not exist yet.
			toReturn.Add(this.BudgetCrwAssumpTravelAirFareCosts);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must match the branch in the deserialization constructor. A member written here
			// under one setting has to be read there under the same setting.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty cost collection is written as null, and so is every related member once
				// this entity is marked for deletion. On the receiving side these members then
				// come back null, not as empty values.
				info.AddValue("_budgetCrwAssumpTravelAirFareCosts", ((_budgetCrwAssumpTravelAirFareCosts!=null) && (_budgetCrwAssumpTravelAirFareCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpTravelAirFareCosts:null);
				info.AddValue("_budgetSfTradingArea", (!this.MarkedForDeletion?_budgetSfTradingArea:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpTravelAirFareDetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpTravelAirFareDetRelations().GetAllRelations();
		}

		/// <summary> Removes the sync logic for member _budgetSfTradingArea</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetSfTradingArea(bool signalRelatedEntity, bool resetFKFields)
		{
			// This removes the same handler type that PerformSetupSyncRelatedEntity attached. The
			// null assignment comes after the framework call, because that call needs the old
			// instance.
			base.PerformDesetupSyncRelatedEntity( _budgetSfTradingArea, new PropertyChangedEventHandler( OnBudgetSfTradingAreaPropertyChanged ), "BudgetSfTradingArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareDetRelations.BudgetSfTradingAreaEntityUsingBtaIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpTravelAirFareDets", resetFKFields, new int[] { (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.BtaId } );		
			_budgetSfTradingArea = null;
		}
		
		/// <summary> setups the sync logic for member _budgetSfTradingArea</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic on</param>
		private void SetupSyncBudgetSfTradingArea(IEntityCore relatedEntity)
		{
			// Assigning the entity already held does nothing, so handlers are not attached twice.
			if(_budgetSfTradingArea!=relatedEntity)
			{		
				// The previous entity is detached, and its FK is reset, before the new one is
				// attached. This order leaves no handler pointing at the old entity.
				DesetupSyncBudgetSfTradingArea(true, true);
				_budgetSfTradingArea = (BudgetSfTradingAreaEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetSfTradingArea, new PropertyChangedEventHandler( OnBudgetSfTradingAreaPropertyChanged ), "BudgetSfTradingArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareDetRelations.BudgetSfTradingAreaEntityUsingBtaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on _budgetSfTradingArea</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code is generated and can't be refactored")]
		private void OnBudgetSfTradingAreaPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareDetRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpTravelAirFareDets", resetFKFields, new int[] { (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.NatId } );		
			_nationality = null;
		}
		
		/// <summary> setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic on</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelAirFareDetRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on _nationality</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code is generated and can't be refactored")]
		private void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpTravelAirFareDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Otherwise a fresh set is
			// created, which is the empty-entity state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Gets the relation infos which specify the 1:n relation between this entity (as the PK side) and the entitytype passed in, which is the FK side. It doesn't matter whether the entitytype specified, is the direct FK side or an indirect one.</summary>
		/// <returns>IRelationPredicateBucket with all relation infos specifying how to get to the entitytype passed in starting from this entity, or null if this entity has no such relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelAirFareCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The cost rows are matched on their TrdId against this entity's TrdId. If TrdId is
			// still null, the predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpTravelAirFareCostFields.TrdId, null, ComparisonOperator.Equal, this.TrdId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetSfTradingArea'.</summary>
		/// <returns>IRelationPredicateBucket with the predicate matching the related entity's key to this entity's FK value</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfTradingArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfTradingAreaFields.BtaId, null, ComparisonOperator.Equal, this.BtaId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Nationality'.</summary>
		/// <returns>IRelationPredicateBucket with the predicate matching the related entity's key to this entity's FK value</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the factory for creating new entities of the same type as this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelAirFareDetEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (detailed process queue)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first, and this class dequeues after it in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The
			// three methods must keep the same order and count, or the collections are assigned to
			// the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetCrwAssumpTravelAirFareCosts);
		}

		/// <summary>Gets the member collections from the collections queue (detailed process queue) in the same order as they were put in, so the first collection called, was the first one enqueued.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetCrwAssumpTravelAirFareCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has any of his MemberEntityCollections populated, or, when an FK is available, whether there are target entities available in the graph.</summary>
		/// <returns>true if this instance has populated member entity collections. Not to be used outside a Refetch cycle.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundPopulatedCollection = false;
			// A collection counts as populated as soon as it exists, even when it has no rows.
			foundPopulatedCollection |= _budgetCrwAssumpTravelAirFareCosts != null;
			return foundPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the passed queue with collections which are definitely populated and the ones which might be populated. When an FK is available in this instance, it will define whether the collection can be created at all based on related available entities.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the populate requirements of this entity in.</param>
		/// <param name="requiredQueue">Queue to enqueue the population required flag for the collection request enqueued. Always enqueued after another collection was inserted in collectionsQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This takes one required flag for the one collection this class owns. When the flag
			// is false, null is enqueued, and the cost collection stays unloaded.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelAirFareCostEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entries can be null when a related entity or the collection has not been loaded
			// or set.
			toReturn.Add("BudgetSfTradingArea", _budgetSfTradingArea);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("BudgetCrwAssumpTravelAirFareCosts", _budgetCrwAssumpTravelAirFareCosts);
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
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdUpdatedOn", fieldHashtable);
		}
        #region Class Property Declarations

        /// <summary>Gets the RelationFactory instance which creates relation objects used by the prefetch path system.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpTravelAirFareDetRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpTravelAirFareDetRelations(); }
		}

		/// <summary>Gets the type specific custom properties.</summary>
		/// <remarks>Mainly used by LLBLGen Pro designer and generated code.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path item which is set up to prefetch related entities of type 'BudgetCrwAssumpTravelAirFareCost' using the relation BudgetCrwAssumpTravelAirFareCost.BudgetCrwAssumpTravelAirFareDetEntityUsingTrdId which returns a collection of target entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelAirFareCosts
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelAirFareCostEntityFactory))),						(IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelAirFareCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareCostEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelAirFareCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }
		}
		
		/// <summary>Gets the prefetch path item which is set up to prefetch related entities of type 'BudgetSfTradingArea' using the relation BudgetCrwAssumpTravelAirFareDet.BudgetSfTradingAreaEntityUsingBtaId which returns a single target entity of type 'BudgetSfTradingArea'</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfTradingArea
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfTradingAreaEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfTradingArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfTradingAreaEntity, 0, null, null, null, null, "BudgetSfTradingArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path item which is set up to prefetch related entities of type 'Nationality' using the relation BudgetCrwAssumpTravelAirFareDet.NationalityEntityUsingNatId which returns a single target entity of type 'Nationality'</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


				
		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <remarks>The returned hashtable contains per fieldname a hashtable with custom properties. </remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <remarks>The returned hashtable contains per fieldname a hashtable with custom properties. </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <remarks>The returned hashtable contains per fieldname a hashtable with custom properties. </remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The BtaId property of the Entity BudgetCrwAssumpTravelAirFareDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareDet.BtaId"<br/>Table field type characteristics: VARCHAR, 2147483647, 0, 0, False.<br/>Table field behavior characteristics: is nullable, is not a primary key, is not part of a unique key, is not updatable.</remarks>
		public virtual System.String BtaId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.BtaId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.BtaId, value); }
		}

		/// <summary> The NatId property of the Entity BudgetCrwAssumpTravelAirFareDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareDet.NatId"<br/>Table field type characteristics: VARCHAR, 2147483647, 0, 0, False.<br/>Table field behavior characteristics: is nullable, is not a primary key, is not part of a unique key, is not updatable.</remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.NatId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.NatId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetCrwAssumpTravelAirFareDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareDet.rowguid"<br/>Table field type characteristics: UNIQUEIDENTIFIER, 0, 0, 0, False.<br/>Table field behavior characteristics: is not nullable, is not a primary key, is not part of a unique key, is updatable.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.Rowguid, value); }
		}

		/// <summary> The TrdCreatedBy property of the Entity BudgetCrwAssumpTravelAirFareDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareDet.TrdCreatedBy"<br/>Table field type characteristics: NVARCHAR, 100, 0, 0, True.<br/>Table field behavior characteristics: is nullable, is not a primary key, is not part of a unique key, is updatable.</remarks>
		public virtual System.String TrdCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdCreatedBy, value); }
		}

		/// <summary> The TrdCreatedOn property of the Entity BudgetCrwAssumpTravelAirFareDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareDet.TrdCreatedOn"<br/>Table field type characteristics: DATETIME, 3, 23, 0, True.<br/>Table field behavior characteristics: is nullable, is not a primary key, is not part of a unique key, is updatable.</remarks>
		public virtual System.Nullable<System.DateTime> TrdCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdCreatedOn, value); }
		}

		/// <summary> The TrdId property of the Entity BudgetCrwAssumpTravelAirFareDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareDet.TrdId"<br/>Table field type characteristics: VARCHAR, 2147483647, 0, 0, False.<br/>Table field behavior characteristics: is not nullable, is the primary key, is not part of a unique key, is updatable.</remarks>
		public virtual System.String TrdId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdId, value); }
		}

		/// <summary> The TrdUpdatedBy property of the Entity BudgetCrwAssumpTravelAirFareDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareDet.TrdUpdatedBy"<br/>Table field type characteristics: NVARCHAR, 100, 0, 0, True.<br/>Table field behavior characteristics: is nullable, is not a primary key, is not part of a unique key, is updatable.</remarks>
		public virtual System.String TrdUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdUpdatedBy, value); }
		}

		/// <summary> The TrdUpdatedOn property of the Entity BudgetCrwAssumpTravelAirFareDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpTravelAirFareDet.TrdUpdatedOn"<br/>Table field type characteristics: DATETIME, 3, 23, 0, True.<br/>Table field behavior characteristics: is nullable, is not a primary key, is not part of a unique key, is updatable.</remarks>
		public virtual System.Nullable<System.DateTime> TrdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdUpdatedOn, value); }
		}
		/// <summary> Represents the navigator which is mapped onto the association 'BudgetCrwAssumpTravelAirFareCost.BudgetCrwAssumpTravelAirFareDetEntityUsingTrdId'</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpTravelAirFareCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity> BudgetCrwAssumpTravelAirFareCosts
		{
			// The collection is created on first access, so code reading it never sees null. The
			// _budgetCrwAssumpTravelAirFareCosts field itself can still be null before that.
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpTravelAirFareCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelAirFareCostEntityFactory>("BudgetCrwAssumpTravelAirFareDet", true, false, ref _budgetCrwAssumpTravelAirFareCosts); }
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'BudgetCrwAssumpTravelAirFareDet.BudgetSfTradingAreaEntityUsingBtaId'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetSfTradingAreaEntity BudgetSfTradingArea
		{
			get { return _budgetSfTradingArea; }
			// During deserialization the navigator is wired directly, because the framework's
			// navigator logic would signal related entities that are still being rebuilt.
			set { if(base.IsDeserializing)
					{
						SetupSyncBudgetSfTradingArea(value);
					}
					else
					{
						// Outside deserialization, the framework updates both sides of the
						// relation and the BtaId FK together.
						SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpTravelAirFareDets", "BudgetSfTradingArea", _budgetSfTradingArea, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'BudgetCrwAssumpTravelAirFareDet.NationalityEntityUsingNatId'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get { return _nationality; }
			set { if(base.IsDeserializing)
					{
						SetupSyncNationality(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpTravelAirFareDets", "Nationality", _nationality, true);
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
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareDetEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Gets or sets the IsValid flag. The IsValid flag is true when the entity has passed its associated validator. This property will not cause an 
        ///AfterValidation event to be raised</summary>
        /// <remarks>Suggestion; instead of using this property, use the AfterValidation event handler or check all 
        /// error information in IDataErrorInfo members</remarks>
        public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
                // ValidationChanged fires only when the flag actually changes. Setting it again to
                // the same value raises nothing.
                if(_isValid!=value)
				{
                    _isValid = value;
                    // Raise the ValidationChanged event.
					if(ValidationChanged!= null)
					{
						ValidationChanged(this, new EventArgs());
					}
				}
			}
		}
	
        /// <summary>Will validate the entity. This feature is ment to be used by entities with simple validation logic. When more complex validation, options or work is needed, use the validation / error framework.</summary>
        /// <remarks>Possible events thrown are:
        /// - PropertyChanged
        /// - ValidationChanged
        /// - DataError
        /// </remarks>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when the field is valid. The key
            // is the field name that receives the error. With no rules registered, this loop does
            // nothing, and the result depends only on errors already present.
            foreach (KeyValuePair<string, Func<string>> entry in
                _validationRules)
            {
                string result = entry.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Errors are only added here and never cleared. A field error left from an
                    // earlier call or set by SetRelatedEntityFieldError still makes the entity
                    // invalid.
                    this.SetEntityFieldError(entry.Key, result, false);

                    // In addition to feedback using IDataErrorInfo, notify the UI that a field is updated
                    OnPropertyChanged(entry.Key);

                }
            }

            // A simple check that fields have no errors
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit columns are found by the end of the field name, not by fixed names. Any field
        /// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written. Here those fields are
        /// TrdCreatedBy, TrdCreatedOn, TrdUpdatedBy and TrdUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved from the service locator on every save. Saving throws if no
            // IContextUserService is registered.
            var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string fieldname in Fields.GetFieldNames())
            {
                // The Created fields are written only while the entity is new, so an update keeps
                // the original creator and creation time.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is kept rather
                        // than cleared. GetCurrentUser is called again for the assignment, so it
                        // is expected to return the same user both times.
                        if (service.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time. The Created and Updated stamps are
                        // read at separate moments, so on insert they can differ by a few ticks.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                //update and create = both update fields
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (service.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit fields are filled before validation runs, so rules that check the audit fields
            // see the values that will be saved. Setting ByPassAutoAuditing skips only the audit
            // step. Validation and key generation still run.
            if (!ByPassAutoAuditing) SetAuditFields();
            // Validation runs before key generation, so a failed save throws without using a
            // generated key.
            if (!ValidateThis())
            {
                StringBuilder errorMessage = new StringBuilder();
                // Field errors can come from the rules in ValidateThis or from
                // SetRelatedEntityFieldError. All of them end up in this message.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(item.Value);
                    }
                }
                // The message holds one line for each field error found in
                // DataErrorInfoErrorsPerField. If that collection is null, the message has only
                // the fixed text. The exception carries this entity, so callers can reach its
                // field errors.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errorMessage,
                    this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string that is still null. A composite key, a non-string key or a key the caller
            // already set is left as it is. TrdId is this entity's single string key, so a new row
            // saved without a TrdId takes this path.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        // A key that has been set, even to an empty string, is never overwritten
                        // here.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its standard
                            // identifier scheme. When it returns false, TrdId stays null and the
                            // save goes on with no key value.
                            if (pkgen.IsEvraToStandardIdentifier(this))
                            {
                                string pk = pkgen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Sets an error on the given field and notifies that the field has changed.</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Raises PropertyChanged, which lets a binding UI show the error. The next
            // ValidateThis call, and so the next save, fails while this error remains.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion

		#region Included Code

        /// <summary>Member names strings for 
        ///using (n:1) relations/// , as string constants. Especially handy when using prefetch paths in combination with prefetches. 
        /// Used by the MemberName constants (which are strongly typed)</summary>
        /// Doesn't contain member names of m:n hops as there is no direct member
        /// to use (technical: it contains no n:1 relations under the first level)
        public static class MemberNames
        {
            public static readonly string BudgetSfTradingArea = "BudgetSfTradingArea";
            public static readonly string Nationality = "Nationality";
            public static readonly string BudgetCrwAssumpTravelAirFareCosts = "BudgetCrwAssumpTravelAirFareCosts";
        }

        /// <summary>Event raised when the IsValidEntity property changed</summary>
		public event EventHandler ValidationChanged;

		#endregion
	}
}
