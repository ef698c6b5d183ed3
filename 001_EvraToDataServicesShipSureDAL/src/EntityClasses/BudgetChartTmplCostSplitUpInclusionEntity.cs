using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'BudgetChartTmplCostSplitUpInclusion'.<br /><br /></summary>
	[Serializable]
	public class BudgetChartTmplCostSplitUpInclusionEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetBudgetOptionEntity _budgetBudgetOption;
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetChartTmplCostSplitUpInclusionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> CTor</summary>
		public BudgetChartTmplCostSplitUpInclusionEntity()
			: base("BudgetChartTmplCostSplitUpInclusionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetChartTmplCostSplitUpInclusionEntity(IEntityFields2 fields)
			: base("BudgetChartTmplCostSplitUpInclusionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetChartTmplCostSplitUpInclusionEntity</param>
		public BudgetChartTmplCostSplitUpInclusionEntity(IValidator validator)
			: base("BudgetChartTmplCostSplitUpInclusionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cieId">PK value for BudgetChartTmplCostSplitUpInclusion which data should be fetched into this BudgetChartTmplCostSplitUpInclusion object</param>
		public BudgetChartTmplCostSplitUpInclusionEntity(System.String cieId):base("BudgetChartTmplCostSplitUpInclusionEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. Nothing is fetched by this constructor itself.
			this.CieId = cieId;
		}

		/// <summary> CTor</summary>
		/// <param name="cieId">PK value for BudgetChartTmplCostSplitUpInclusion which data should be fetched into this BudgetChartTmplCostSplitUpInclusion object</param>
		/// <param name="validator">The custom validator object for this BudgetChartTmplCostSplitUpInclusionEntity</param>
		public BudgetChartTmplCostSplitUpInclusionEntity(System.String cieId, IValidator validator):base("BudgetChartTmplCostSplitUpInclusionEntity")
		{
			InitClassEmpty(validator, null);
			this.CieId = cieId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		#pragma warning disable 168, 219
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected  BudgetChartTmplCostSplitUpInclusionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			#pragma warning restore 168, 219
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Under fast serialization the related entities are not written, so none are read back
			// here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					// The AfterSave handler is attached again to each restored related entity, so
					// its saves still reach this entity.
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(_budgetChartTemplateCostSplitUp!=null)
				{
					_budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs only after both related entities are restored, because it needs
				// the full graph in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This means that the related entity is fetched, if not already available/set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When BudId or CtsId is set directly, the related object no longer matches the key.
			// It is detached and the other side is told, but the key just set is kept, which is
			// why resetFKFields is false.
			switch((BudgetChartTmplCostSplitUpInclusionFieldIndex)fieldIndex)
			{
				case BudgetChartTmplCostSplitUpInclusionFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetChartTmplCostSplitUpInclusionFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of the type 'm:1' with the passed in entity. Multiple relations can exist for the same entity type. If no relations are available,
		/// an empty list is returned.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>RelationCollection with relations</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity which are of the type 'm:1' with the passed in entity. Multiple relations can exist for the same entity type. If no relations are available,
		/// an empty list is returned.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>RelationCollection with relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Names other than the two navigators return an empty collection, not null.
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Gets a value indicating whether the related entity with the property name specified can only be related 1:1 or n:1</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it's a single sided relationship</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property which has as mapping the field with the fieldname specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to unset the relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					// Called by the other side while it removes this entity, so no signal is sent
					// back and no loop starts. The foreign key is cleared here.
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
			}
		}
		
		/// <summary>Gets a list with all the dependent entities of this entities. Dependent entities are entities which always have to be saved prior to this entity, as they're used as target in
		/// relations set on the fields (entities in those fields) and are always saved when this entity is saved using SaveDependentFirst.</summary>
		/// <returns>Collection with dependent entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the entities which are dependent on this entity. Dependent entities are entities which target with their relations set on the fields of this entity.
		/// (so these objects have a reference to this object in a field which field is mapped to the PK field of this entity). Those entities are always saved when this entity is saved using SaveDependentFirst.</summary>
		/// <returns>Collection with dependent entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Null navigators are skipped, so an entity with only foreign-key values set returns
			// an empty list.
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>Collection with 0 or more IEntityCollection objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the data to persist for this entity when it is serialized.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with a row that is about to go.
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
			}
			base.GetObjectData(info, context);
		}
				
		/// <summary>Gets all relations of this entity. Useful for cloning operations, which require access to all relations this entity is related to</summary>
		/// <returns>An list of IEntityRelation objects, which represent the relations this entity is related to.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetChartTmplCostSplitUpInclusionRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relations which are used to fetch the related entity.</summary>
		/// <returns>IRelationPredicateBucket with the relations and predicate to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The predicate uses the current BudId. A null BudId gives a predicate that matches no
			// row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relations which are used to fetch the related entity.</summary>
		/// <returns>IRelationPredicateBucket with the relations and predicate to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The same applies for CtsId: a null value fetches nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTmplCostSplitUpInclusionEntityFactory));
		}
		

		/// <summary>Adds the member entity collections queue specific info to pass to derived classes.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue specific info to pass to derived classes</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has a populated object in a field which is a member entity collection.</summary>
		/// <returns>true if a member entity collection is set to an empty object, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;		
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates and intialises the member entity collection queues, so the entities which rely on this entity can pass their information for the fetch</summary>
		/// <param name="collectionsQueue">Queue to populate with member entity collections as a type-unsafe queue of IEntityCollections</param>
		/// <param name="requiredQueue">Queue of booleans to populate, which indicate whether the collection represents a set which is part of the path the consumer has required.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the related entities which are available in this instance, keyed by their property name.
		/// </summary>
		/// <remarks>Used by TransactionalEntityCloning.</remarks>				
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			return toReturn;
		}
		
		/// <summary>Performs a dependency injection for all the injectable components used by this entity.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();		
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are built once per type in the static constructor. Each field gets
			// its own empty dictionary, and the keys must match the field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CieCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CieCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CieId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CieUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CieUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpInclusionRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetChartTmplCostSplitUpInclusions", resetFKFields, new int[] { (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.BudId } );
			// The field is cleared after the base call, because that call needs the old instance
			// to unhook its handler.
			_budgetBudgetOption = null;
		}

		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids a needless detach and
			// reattach.
			if(_budgetBudgetOption!=relatedEntity)
			{
				// The old related entity is detached first, with a signal and a foreign-key reset,
				// so it no longer lists this entity.
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpInclusionRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on properties on _budgetBudgetOption</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetBudgetOptionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpInclusionRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetChartTmplCostSplitUpInclusions", resetFKFields, new int[] { (int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CtsId } );
			_budgetChartTemplateCostSplitUp = null;
		}

		/// <summary>setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			// Same rule as the budget option: only a different instance replaces the current one.
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{
				// The old cost split-up is detached with a signal and a foreign-key reset before
				// the new one is stored.
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartTmplCostSplitUpInclusionRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on properties on _budgetChartTemplateCostSplitUp</summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetChartTmplCostSplitUpInclusionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: the fields must exist before the validator and dependency injection
			// run, and OnInitialized runs last so overrides see a fully built entity.
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh empty field set makes the
			// entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Returns the relations factory for the entity class specified. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTmplCostSplitUpInclusionRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartTmplCostSplitUpInclusionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'BudgetBudgetOption' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. An unknown name gives an empty collection and this access would throw.
				return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory)))),
					(IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpInclusionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'BudgetChartTemplateCostSplitUp' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory)))),
					(IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpInclusionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets a Dictionary of all Properties with their Field names 
		/// as string representation that have been set as 'custom' in the 
		/// designer. The properties are returned as KeyValuePair objects with the 
		/// field name as the Key value and the custom property as the Value value.
		/// Returns an empty collection if no custom attributes are specified.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets a Dictionary of all Fields Properties 
		/// that have been set as 'custom' in the designer. Properties are returned
		/// as KeyValuePair objects with the property name as the Key Field
		/// and a Dictionary of custom properties as the Value value.
		/// Returns an empty collection if no custom attributes are specified.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets a Dictionary of all Field Properties 
		/// that have been set as 'custom' in the designer. Properties are returned
		/// as KeyValuePair objects with the property name as the Key Field
		/// and a Dictionary of custom properties as the Value value.
		/// Returns an empty collection if no custom attributes are specified.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		
		/// <summary>The BudId property of the Entity BudgetChartTmplCostSplitUpInclusion<br/><br/></summary>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.BudId, value); }
		}

		/// <summary>The CieCreatedBy property of the Entity BudgetChartTmplCostSplitUpInclusion<br/><br/></summary>
		public virtual System.String CieCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieCreatedBy, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieCreatedBy, value); }
		}

		/// <summary>The CieCreatedOn property of the Entity BudgetChartTmplCostSplitUpInclusion<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CieCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieCreatedOn, false); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieCreatedOn, value); }
		}

		/// <summary>The CieId property of the Entity BudgetChartTmplCostSplitUpInclusion<br/><br/></summary>
		public virtual System.String CieId
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieId, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieId, value); }
		}

		/// <summary>The CieUpdatedBy property of the Entity BudgetChartTmplCostSplitUpInclusion<br/><br/></summary>
		public virtual System.String CieUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieUpdatedBy, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieUpdatedBy, value); }
		}

		/// <summary>The CieUpdatedOn property of the Entity BudgetChartTmplCostSplitUpInclusion<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> CieUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieUpdatedOn, false); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CieUpdatedOn, value); }
		}

		/// <summary>The CtsId property of the Entity BudgetChartTmplCostSplitUpInclusion<br/><br/></summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.CtsId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetChartTmplCostSplitUpInclusion<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetChartTmplCostSplitUpInclusionFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get
			{
				return _budgetBudgetOption;
			}
			set
			{
				// During deserialization the navigator logic is bypassed and only the sync
				// handlers are wired, so no change tracking is triggered on rebuild.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					// Outside deserialization the base keeps both sides in step: this entity is
					// added to or removed from the option's BudgetChartTmplCostSplitUpInclusions
					// collection.
					base.SetSingleRelatedEntityNavigator(value, "BudgetChartTmplCostSplitUpInclusions", "BudgetBudgetOption", _budgetBudgetOption, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get
			{
				return _budgetChartTemplateCostSplitUp;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetChartTmplCostSplitUpInclusions", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true);
				}
			}
		}




		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		/// <summary>Returns true if this entity is the subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the numeric value of the entity's Type as defined on the low-level.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpInclusionEntity; } }

		
		/// <summary>Will be called when initialization is complete. Can be used to modify data inside the entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Property to set or get whether the entity is valid for the defined business rules (IDataErrorInfo).</summary>
		/// <value>Gets a value indicating whether this instance is valid entity.</value>
		public bool IsValidEntity
		{
			get{ return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, so repeated saves
				// with the same outcome raise no event.
				bool hasChanged = _isValid != value;
				_isValid = value;

				if (hasChanged && ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary> Validates this entity and returns whether this entity is valid for the defined business rules.</summary>
		/// <returns>Returns if this instance is valid.</returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error. A passing rule does not
			// clear an error left by an earlier run.
			foreach (var test in this._validationRules)
			{
				var result = test.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule key is used as the field name, so keys must match property names
					// for the error to land on the right field.
					this.SetEntityFieldError(test.Key, result, false);
					this.OnPropertyChanged(test.Key);
				}
			}

			// Validity is judged on all recorded field errors, not only those raised in this loop.
			// With no rules and no errors the entity counts as valid.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary> Occurs when the validation state has changed.</summary>
		public event EventHandler ValidationChanged;

		#region Audit fields setter

		/// <summary>
		/// Sets the auditing fields, populating the created, updated date/by fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a service locator must be configured
			// before any save, even when no audit field exists.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is filled, not only the Cie-prefixed ones.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created values are set only on insert and keep their stored values on later
				// saves.
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the field unchanged instead of clearing it.
					if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is server local time, with no UTC conversion.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated values are written on every save, inserts included, so a new row gets
				// the same user in both its created and updated fields.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Property for whether or not to allow auditing to happen 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary>
		/// Will be called before an entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit values are written before validation, so rules see the created and updated
			// values that will be saved. Setting ByPassAutoAuditing keeps whatever the caller put
			// in the audit fields.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws, so the key assignment below never runs for an invalid
			// entity.
			if (!ValidateThis())
			{
				var errorString = new StringBuilder();
				// The message lists every field error recorded on the entity, including ones added
				// through SetRelatedEntityFieldError and not only ones from the rules.
				if (DataErrorInfoErrorsPerField != null)
				{

					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(error.Value);
					}
				}
				// The exception carries this entity, so callers can read the per-field errors from
				// it.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					errorString.ToString(), this);
			}

			// A key is assigned only after validation has passed, so a rejected save never uses up
			// a generated key.
			if (this.IsNew)
			{
				// Composite keys and non-string keys are left for the caller or the database to
				// supply.
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
						    // The generator is resolved only here, for a new entity with a single
						    // string key still unset; any key set by the caller is kept.
						    var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						    // Entities not recognised as using the standard identifier keep a null
						    // key, and the save continues without one.
						    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						    {
						        ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
						    }
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the field error as specified, sets the valid flag and then triggers the property changed
		/// </summary>
		/// <param name="fieldname">the field name to set the error for</param>
		/// <param name="result">the error message to set</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error in the same store that ValidateThis reads, so the entity then
			// fails validation on the next save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class to be used for using when there is a need to reference Entity Member Names as a string. Useful in <see cref="IDataErrorInfo"/> validation scenarios.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBudgetOption</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			/// <summary>Member name BudgetChartTemplateCostSplitUp</summary>
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
		}

		


	}
}
