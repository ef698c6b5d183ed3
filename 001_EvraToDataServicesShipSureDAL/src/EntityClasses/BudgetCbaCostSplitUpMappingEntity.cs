namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Data;
	using System.Text;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;

	/// <summary>Entity class which represents the entity 'BudgetCbaCostSplitUpMapping'.<br/><br/></summary>
	[Serializable]
	public class BudgetCbaCostSplitUpMappingEntity : CommonEntityBase
	{
		private EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity> _cbaCostSplitUpNationalityMappings;
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private CrewWageAgreementTypeEntity _crewWageAgreementType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;


		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetCbaCostSplitUpMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public BudgetCbaCostSplitUpMappingEntity():base("BudgetCbaCostSplitUpMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCbaCostSplitUpMappingEntity(IEntityFields2 fields):base("BudgetCbaCostSplitUpMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this BudgetCbaCostSplitUpMappingEntity</param>
		public BudgetCbaCostSplitUpMappingEntity(IValidator validator):base("BudgetCbaCostSplitUpMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="bcbId">PK value for BudgetCbaCostSplitUpMapping which data should be fetched into this BudgetCbaCostSplitUpMapping object</param>
		public BudgetCbaCostSplitUpMappingEntity(System.String bcbId):base("BudgetCbaCostSplitUpMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because Fields only exists once
			// InitClassEmpty has run.
			this.BcbId = bcbId;
		}

		/// <summary> CTor</summary>
		/// <param name="bcbId">PK value for BudgetCbaCostSplitUpMapping which data should be fetched into this BudgetCbaCostSplitUpMapping object</param>
		/// <param name="validator">The custom validator object for this BudgetCbaCostSplitUpMappingEntity</param>
		public BudgetCbaCostSplitUpMappingEntity(System.String bcbId, IValidator validator):base("BudgetCbaCostSplitUpMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.BcbId = bcbId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCbaCostSplitUpMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			// The field initializer does not run on this deserialization path, so the rules
			// dictionary must be created here or ValidateThis would hit a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not read back here, and the
			// FixupDeserialization call below is skipped as well.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cbaCostSplitUpNationalityMappings = (EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>)info.GetValue("_cbaCostSplitUpNationalityMappings", typeof(EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>));
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				// After a round trip, the AfterSave handlers are re-attached to the restored
				// related entities, because event subscriptions are not serialized.
				if(_budgetChartTemplateCostSplitUp!=null)
				{
					_budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewWageAgreementType = (CrewWageAgreementTypeEntity)info.GetValue("_crewWageAgreementType", typeof(CrewWageAgreementTypeEntity));
				if(_crewWageAgreementType!=null)
				{
					_crewWageAgreementType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs last, once the related members are restored, so the fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the Foreign Key field(s) to 'null' of any fields which are part of a relation which is part of the concurrency filter and of a type which signals the change to the parent entity</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field value detaches the matching related entity object, so the
			// navigator cannot go on pointing at a row the FK no longer names. The FK field itself
			// is not reset here (resetFKFields is false).
			switch((BudgetCbaCostSplitUpMappingFieldIndex)fieldIndex)
			{
				case BudgetCbaCostSplitUpMappingFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCbaCostSplitUpMappingFieldIndex.WatId:
					DesetupSyncCrewWageAgreementType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the internal member variable for the referenced entity matching the passed in property name to the passed in value. Used by FetchEntityFromRow.</summary>
		/// <remarks>Method is implemented for all entities which can be prefetched by paths</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "CrewWageAgreementType":
					this.CrewWageAgreementType = (CrewWageAgreementTypeEntity)entity;
					break;
				case "CbaCostSplitUpNationalityMappings":
					this.CbaCostSplitUpNationalityMappings.Add((BudgetCbaCostSplitUpNationalityMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Returns the RelationCollection for the navigator identified by the passed in Id. Used by data-binding</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(BudgetCbaCostSplitUpMappingEntity.Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "CrewWageAgreementType":
					toReturn.Add(BudgetCbaCostSplitUpMappingEntity.Relations.CrewWageAgreementTypeEntityUsingWatId);
					break;
				case "CbaCostSplitUpNationalityMappings":
					toReturn.Add(BudgetCbaCostSplitUpMappingEntity.Relations.BudgetCbaCostSplitUpNationalityMappingEntityUsingBcbId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks the one way relations of entities of this type to see if we should be checking it, since
		/// at least one entity of the passed in type could be related to this entity through a 1:1 relationship</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayCheckers=0;
			switch(propertyName)
			{
				case null:
					// No one-way checkers are defined for this entity, so the count stays zero and
					// the result comes from the base class.
					return ((numberOfOneWayCheckers > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the passed in entity instance. </summary>
		/// <remarks>Used by the entity fetch routine to set 1:1 relationships to already fetched entity objects.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "CrewWageAgreementType":
					SetupSyncCrewWageAgreementType(relatedEntity);
					break;
				case "CbaCostSplitUpNationalityMappings":
					this.CbaCostSplitUpNationalityMappings.Add((BudgetCbaCostSplitUpNationalityMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which matches the passed in fieldName, if found.
		/// Reverses the actions taken by SetRelatedEntity() </summary>
		/// <remarks>Used by the DataAccessAdapter, when an entity is saved to make the entity graph implode (remove all references to other entity objects)</remarks>
		/// <param name="signalRelatedEntityManyToOne">when set it will call the related entity's collection to call remove to disjoin this entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					// Resets the FK field as well (resetFKFields is true), but does not signal
					// back to the related entity, because the caller is already tearing down that
					// side.
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "CrewWageAgreementType":
					DesetupSyncCrewWageAgreementType(false, true);
					break;
				case "CbaCostSplitUpNationalityMappings":
					base.PerformRelatedEntityRemoval(this.CbaCostSplitUpNationalityMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities which are related to this entity through a many-to-one relation which is defined as PK -> FK. They will be saved after this entity is saved
		/// to satisfy referential integrity. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because no entity holds a foreign key that points at this one through
			// a many-to-one relation handled here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all entities which are related to this entity through a many-to-one relation which is defined as FK -> PK. They will be saved before this entity is saved
		/// to satisfy referential integrity. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned so that they are saved before this row, because this row's
			// CtsId and WatId refer to their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_crewWageAgreementType!=null)
			{
				toReturn.Add(_crewWageAgreementType);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This means all 
		/// EntityCollections other than the Many-to-Many related entities the EntityCollections with for example target type
		/// entity type X and the projected PK field(s).</summary>
		/// <returns>A list with all in-memory loaded related entities, wrapped in IEntityCollection2 objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
 			// Reading the property creates the collection when it is null, so this list never
 			// contains a null entry.
 			toReturn.Add(this.CbaCostSplitUpNationalityMappings);
			return toReturn;
		}


		
		/// <summary>Sets the collections parent to this entity instance. This is required if the entity doesn't get them through deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection or an entity marked for deletion is serialized as null. This
				// keeps the payload small and stops a deleted entity from carrying its related
				// graph along.
				info.AddValue("_cbaCostSplitUpNationalityMappings", ((_cbaCostSplitUpNationalityMappings!=null) && (_cbaCostSplitUpNationalityMappings.Count>0) && !this.MarkedForDeletion)?_cbaCostSplitUpNationalityMappings:null);
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_crewWageAgreementType", (!this.MarkedForDeletion?_crewWageAgreementType:null));

			}
			
			base.GetObjectData(info, context);
		}
		/// <summary> Gets all relations of this entity, returned in the form of a list of EntityRelation objects</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCbaCostSplitUpMappingRelations().GetAllRelations();
		}

		/// <summary>Gets the predicate which targets the related entities in a refetch query. Only usable for 1:n relations.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCbaCostSplitUpNationalityMappings() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects the nationality mappings whose BcbId equals this key. If BcbId is still
			// null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCbaCostSplitUpNationalityMappingFields.BcbId, null, ComparisonOperator.Equal, this.BcbId));
			return bucket;
		}


		/// <summary>Gets the predicate which targets the related entity in a refetch query.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary>Gets the predicate which targets the related entity in a refetch query.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewWageAgreementType() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewWageAgreementTypeFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}

		/// <summary>Creates a new entityFactory instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpMappingEntityFactory));
		}

		
		/// <summary>Adds the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_cbaCostSplitUpNationalityMappings);
		}
		
		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue:
			// base collections first, then this one.
			_cbaCostSplitUpNationalityMappings = (EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated any of its referenced EntityCollections with entities</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated as soon as the collection object exists, even when it holds no
			// entities.
			toReturn |= this._cbaCostSplitUpNationalityMappings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Must enqueue exactly one item per requiredQueue flag, in the same order as
			// AddToMemberEntityCollectionsQueue. Otherwise GetFromMemberEntityCollectionsQueue
			// would cast the wrong item.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpNationalityMappingEntityFactory))) : null);
		}
		
		/// <summary>Gets the data of this entity as a dictionary of string with object, for use with databinding.</summary>
		/// <returns>Dictionary with fieldname as key and the data as the value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("CrewWageAgreementType", _crewWageAgreementType);
			toReturn.Add("CbaCostSplitUpNationalityMappings", _cbaCostSplitUpNationalityMappings);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Method which initializes all the hashtables for customproperty support.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so lookups by field name never miss, even
			// though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcbCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcbSelectionOption", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatId", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", StaticBudgetCbaCostSplitUpMappingRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "CbaCostSplitUpMappings", resetFKFields, new int[] { (int)BudgetCbaCostSplitUpMappingFieldIndex.CtsId } );
			_budgetChartTemplateCostSplitUp = null;
		}


		/// <summary> setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			// Re-setting the same instance is a no-op. Otherwise the old entity is detached and
			// its FK reset before the new one is wired up, so no stale event handler stays
			// subscribed.
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", StaticBudgetCbaCostSplitUpMappingRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _budgetChartTemplateCostSplitUp for changes to its properties, so we can act on it if needed.</summary>
		/// <param name="sender">Sender of the event, the related object</param>
		/// <param name="e">Event args</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewWageAgreementType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewWageAgreementType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", StaticBudgetCbaCostSplitUpMappingRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, signalRelatedEntity, "CbaCostSplitUpMappings", resetFKFields, new int[] { (int)BudgetCbaCostSplitUpMappingFieldIndex.WatId } );
			_crewWageAgreementType = null;
		}


		/// <summary> setups the sync logic for member _crewWageAgreementType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewWageAgreementType(IEntityCore relatedEntity)
		{
			// Same rule as for the chart template cost split-up: the same instance is a no-op, and
			// a different one first detaches the old entity.
			if(_crewWageAgreementType!=relatedEntity)
			{
				DesetupSyncCrewWageAgreementType(true, true);
				_crewWageAgreementType = (CrewWageAgreementTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", StaticBudgetCbaCostSplitUpMappingRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _crewWageAgreementType for changes to its properties, so we can act on it if needed.</summary>
		/// <param name="sender">Sender of the event, the related object</param>
		/// <param name="e">Event args</param>
		private void OnCrewWageAgreementTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCbaCostSplitUpMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed in, a fresh fields object is created, so Fields is
			// never null after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetCbaCostSplitUpMappingRelations Relations
		{
			// A new relations object is created on every access; callers should cache it in loops.
			get { return new BudgetCbaCostSplitUpMappingRelations(); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'BudgetCbaCostSplitUpMapping.BudgetChartTemplateCostSplitUp - BudgetChartTemplateCostSplitUp.CbaCostSplitUpMappings (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get
			{
				
				// Index 0 is safe here because GetRelationsForField always adds exactly one
				// relation for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))),	(IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);				
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'BudgetCbaCostSplitUpMapping.CrewWageAgreementType - CrewWageAgreementType.CbaCostSplitUpMappings (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewWageAgreementType
		{
			get
			{
				
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewWageAgreementTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewWageAgreementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, 0, null, null, null, null, "CrewWageAgreementType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);				
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'BudgetCbaCostSplitUpMapping.CbaCostSplitUpNationalityMappings - BudgetCbaCostSplitUpNationalityMapping.CbaCostSplitUpMapping (1:n)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCbaCostSplitUpNationalityMappings
		{
			get
			{
				
				return new PrefetchPathElement2(new EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCbaCostSplitUpNationalityMappingEntityFactory))),	(IEntityRelation)GetRelationsForField("CbaCostSplitUpNationalityMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpNationalityMappingEntity, 0, null, null, null, null, "CbaCostSplitUpNationalityMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);				
			}
		}
		

		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available in .NET 2.0 or higher.</remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in .NET 2.0 or higher.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The BcbCreatedBy property of the Entity BudgetCbaCostSplitUpMapping</summary>
		public virtual System.String BcbCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbCreatedBy, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbCreatedBy, value); }
		}

		/// <summary> The BcbCreatedOn property of the Entity BudgetCbaCostSplitUpMapping</summary>
		public virtual Nullable<System.DateTime> BcbCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbCreatedOn, false); }
			set	{ SetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbCreatedOn, value); }
		}

		/// <summary> The BcbId property of the Entity BudgetCbaCostSplitUpMapping</summary>
		public virtual System.String BcbId
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbId, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbId, value); }
		}

		/// <summary> The BcbSelectionOption property of the Entity BudgetCbaCostSplitUpMapping</summary>
		public virtual Nullable<System.Int32> BcbSelectionOption
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbSelectionOption, false); }
			set	{ SetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbSelectionOption, value); }
		}

		/// <summary> The BcbUpdatedBy property of the Entity BudgetCbaCostSplitUpMapping</summary>
		public virtual System.String BcbUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbUpdatedBy, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbUpdatedBy, value); }
		}

		/// <summary> The BcbUpdatedOn property of the Entity BudgetCbaCostSplitUpMapping</summary>
		public virtual Nullable<System.DateTime> BcbUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbUpdatedOn, false); }
			set	{ SetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.BcbUpdatedOn, value); }
		}

		/// <summary> The CtsId property of the Entity BudgetCbaCostSplitUpMapping</summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.CtsId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetCbaCostSplitUpMapping</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The WatId property of the Entity BudgetCbaCostSplitUpMapping</summary>
		public virtual System.String WatId
		{
			get { return (System.String)GetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.WatId, true); }
			set	{ SetValue((int)BudgetCbaCostSplitUpMappingFieldIndex.WatId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetCbaCostSplitUpNationalityMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetCbaCostSplitUpNationalityMappingEntity))]
		public virtual EntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity> CbaCostSplitUpNationalityMappings
		{
			get { return GetOrCreateEntityCollection<BudgetCbaCostSplitUpNationalityMappingEntity, BudgetCbaCostSplitUpNationalityMappingEntityFactory>("CbaCostSplitUpMapping", true, false, ref _cbaCostSplitUpNationalityMappings); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			set
			{
				// While deserializing, the sync is wired directly, bypassing the navigator logic
				// that would update the other side's collection, because that side is being
				// rebuilt too.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					// Outside deserialization, the navigator also keeps the parent's
					// CbaCostSplitUpMappings collection and this entity's CtsId in step.
					SetSingleRelatedEntityNavigator(value, "CbaCostSplitUpMappings", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewWageAgreementTypeEntity' which has to be set using a fetch action earlier.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewWageAgreementTypeEntity CrewWageAgreementType
		{
			get { return _crewWageAgreementType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewWageAgreementType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CbaCostSplitUpMappings", "CrewWageAgreementType", _crewWageAgreementType, true);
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCbaCostSplitUpMappingEntity; }
		}

		/// <summary> 
		/// Called when this entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		#region EntityIntegrityDataErrorInfo

		/// <summary>
		/// Raised when the validity of this Entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether or not the entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise it once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs the validation rules.
		/// </summary>
		/// <returns>bool</returns>
		public bool ValidateThis()
		{
			// Rules only add errors; nothing here clears errors from an earlier run. A rule
			// returning null or empty counts as a pass.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from every field error currently recorded, not just from this
			// run's rules. Errors set through SetRelatedEntityFieldError therefore also block the
			// save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
		/// matched by suffix rather than by a fixed field index. Created fields are set only while
		/// the entity is new. Updated fields are set on every save, including the first, so a new
		/// row gets equal created and updated times.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save. The locator must
			// be configured before any save, or this call throws.
			var userSvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value of the field is
						// left untouched rather than cleared.
						if (userSvc.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userSvc.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so the stored times depend
						// on the host's time zone.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userSvc.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userSvc.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set this to override auditing. Useful in bulk data operations or utility jobs.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Populate audit fields.

			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are stamped, so rules that read CreatedBy,
			// UpdatedOn and the like see the values about to be written. A failed rule aborts the
			// save by throwing, and the key is never generated.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				// Each field error message goes on its own line. With errors on two fields, the
				// message is the fixed heading followed by two newline-prefixed lines.
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}

				var ex = new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					sb.ToString(),
					this);
				throw ex;
			}

			if (IsNew)
			{
				// A key is generated only for a new entity with exactly one string key field that
				// is still null. A caller-supplied key is kept as is. An empty string counts as
				// set here, so no key is generated for it.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
				{
					var keyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

					// The key service decides whether this entity follows the standard identifier
					// scheme. When it does not, the key stays null and the save goes on without
					// one.
					if (keyGeneratorService.IsEvraToStandardIdentifier(this))
					{
						var primaryKey = keyGeneratorService.GeneratePrimaryKey(this);

						PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}
		
		/// <summary>
		/// Lets related entities record an error against a field of this entity. Raising
		/// PropertyChanged lets bound UIs refresh that field's error display.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names of related entities</summary>
		public new static class MemberNames
		{
			/// <summary>Member name BudgetChartTemplateCostSplitUp</summary>
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
			/// <summary>Member name CrewWageAgreementType</summary>
			public static readonly string CrewWageAgreementType = "CrewWageAgreementType";
			/// <summary>Member name CbaCostSplitUpNationalityMappings</summary>
			public static readonly string CbaCostSplitUpNationalityMappings = "CbaCostSplitUpNationalityMappings";
		}
	}
}
