using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetLubeOilMeDet'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class BudgetLubeOilMeDetEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private BudgetEngOilTypeEntity _budgetEngOilType;
		private BudgetTechnicalLubeOilEntity _budgetTechnicalLubeOil;
		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
    	private bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static BudgetLubeOilMeDetEntity()
		{
			// The static tables are built once per AppDomain, before any instance exists. Every
			// field name gets an empty property table.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetLubeOilMeDetEntity():base("BudgetLubeOilMeDetEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetLubeOilMeDetEntity(IEntityFields2 fields):base("BudgetLubeOilMeDetEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetLubeOilMeDetEntity</param>
		public BudgetLubeOilMeDetEntity(IValidator validator):base("BudgetLubeOilMeDetEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="medId">PK value for BudgetLubeOilMeDet which data should be fetched into this BudgetLubeOilMeDet object</param>
		public BudgetLubeOilMeDetEntity(System.String medId):base("BudgetLubeOilMeDetEntity")
		{
			InitClassEmpty(null, null);
			// MedId is set only after initialization, because the field set does not exist until
			// InitClassEmpty has run.
			MedId = medId;
		}
		
					/// <summary> CTor</summary>
			/// <param name="medId">PK value for BudgetLubeOilMeDet which data should be fetched into this BudgetLubeOilMeDet object</param>
			/// <param name="validator">The custom validator object for this BudgetLubeOilMeDetEntity</param>
			public BudgetLubeOilMeDetEntity(System.String medId, IValidator validator):base("BudgetLubeOilMeDetEntity")
		{
			InitClassEmpty(validator, null);
			MedId = medId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetLubeOilMeDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
				// The rule set is rebuilt empty after deserialization because delegates are not
				// carried over. Rules must be added again before ValidateThis reports anything for
				// them.
				_validationRules = new Dictionary<string, Func<string>>();

				// In fast serialization mode the related entities were never written, so they are
				// not read back. Only the base field data is restored.
				if(SerializationHelper.Optimization == SerializationOptimization.Fast)
				{
					return;
				}

							// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END			

				_budgetEngOilType = (BudgetEngOilTypeEntity)info.GetValue("_budgetEngOilType", typeof(BudgetEngOilTypeEntity));
				// Re-subscribing to AfterSave ties this entity to the related entity's save again.
				// The handler is not serialized and would otherwise be lost after a round trip.
				if(_budgetEngOilType!=null)
				{
					_budgetEngOilType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetTechnicalLubeOil = (BudgetTechnicalLubeOilEntity)info.GetValue("_budgetTechnicalLubeOil", typeof(BudgetTechnicalLubeOilEntity));
				if(_budgetTechnicalLubeOil!=null)
				{
					_budgetTechnicalLubeOil.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs last, after both related references are restored, so the base class
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}




		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetLubeOilMeDetFieldIndex)fieldIndex)
			{
				case BudgetLubeOilMeDetFieldIndex.EotId:
					// When EotId changes directly, the cached BudgetEngOilType no longer matches
					// the key. It is dropped and the old oil type is told to remove this row. The
					// key field itself is left alone.
					DesetupSyncBudgetEngOilType(true, false);
					break;
				case BudgetLubeOilMeDetFieldIndex.LubId:
					// Same rule for LubId: changing the key drops the cached
					// BudgetTechnicalLubeOil and signals it, but does not reset the field.
					DesetupSyncBudgetTechnicalLubeOil(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetEngOilType":
					this.BudgetEngOilType = (BudgetEngOilTypeEntity)entity;
					break;
				case "BudgetTechnicalLubeOil":
					this.BudgetTechnicalLubeOil = (BudgetTechnicalLubeOilEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>
		/// Gets the relations for the field with the fieldname specified which points to other entities
		/// </summary>
		/// <param name="fieldName">Name of the field of which the referenced relations are required for</param>
		/// <returns>Collection with 0 or more IRelation objects, which represent the relations of this entity to other entities for the field with the name specified.</returns>
		/// <remarks>By default this method is forwarding the question to the Relations object of the Entity, however derived entities can override this method to return
		/// entity type specific relations</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>
		/// Gets the relations for the field with the fieldname specified in static manner.
		/// </summary>
		/// <param name="fieldName">Name of the field of which the referenced relations are required for</param>
		/// <returns>Collection with 0 or more IRelation objects, which represent the relations of this entity to other entities for the field with the name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetEngOilType":
					toReturn.Add(BudgetLubeOilMeDetEntity.Relations.BudgetEngOilTypeEntityUsingEotId);
					break;
				case "BudgetTechnicalLubeOil":
					toReturn.Add(BudgetLubeOilMeDetEntity.Relations.BudgetTechnicalLubeOilEntityUsingLubId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks the relations of this entity, if there is a filter which points to this entity which isn't added to the relatedEntity yet.
		/// </summary>
		/// <remarks>Example: call with propertyName = "OrderCollection", and inside this method
		/// will be checked if there is a relation from OrderEntity with an autoincrement filter, which points to this OrderCollection. This
		/// method is used for keeping entities synced with eachother after a save. This method is not for changing other entities after THIS
		/// entity has been saved.</remarks>
		/// <param name="propertyName">The property which refers to the collection which should be checked.</param>
		/// <returns>true if a filter was applied, false otherwise</returns>
		/// <exception cref="ORMUndeterminableValue">Will be thrown when the value of a field is still undetermined after the autoincrement was
		/// applied. This is because this method is executed after the save action on an entity.</exception>
		/// <exception cref="InvalidOperationException">Thrown when the developer calls this method with an impossible relation to check.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:break;
			}

			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// Sets the related entity for the relation with the fieldName specified in static manner.
		/// </summary>
		/// <param name="relatedEntity">the entity to set as a related entity</param>
		/// <param name="fieldName">fieldname in relation to other entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetEngOilType":
					this.SetupSyncBudgetEngOilType(relatedEntity);
					break;
				case "BudgetTechnicalLubeOil":
					this.SetupSyncBudgetTechnicalLubeOil(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related Entity, but doesn't set the related entity in this entity to null, so it should be called with GetRelatedEntity first</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of fieldname in relation to other entity.</param>
		/// <param name="signalRelatedEntityManyToOne">bool which should be true when we are also have to update the foreign key value on the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetEngOilType":
					// When unsetting from the other side, the related entity is not signalled
					// again, because it started the change. The FK field is reset instead.
					DesetupSyncBudgetEngOilType(false, true);
					break;
				case "BudgetTechnicalLubeOil":
					DesetupSyncBudgetTechnicalLubeOil(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Gets a list of all entity references of entity objects which are related to this entity and depend on this entity, meaning that they can't exist without this entity. So if
		/// this entity gets deleted, all entity references in this list should be deleted as well. 
		/// </summary>
		/// <returns>List with entity references to entities which are related to this entity and are depending on it</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entity references of entity objects which are releated to this entity and depend on this entity, meaning that they can't exist without this entity. So if
		/// this entity gets deleted, all these entities should be deleted as well. 
		/// </summary>
		/// <returns>List with entity references to entities which are depending on this entity, which are dependent on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parents are listed so a recursive save persists them before this row, and their
			// keys exist when EotId and LubId are written.
			if(_budgetEngOilType!=null)
			{
				toReturn.Add(_budgetEngOilType);
			}
			if(_budgetTechnicalLubeOil!=null)
			{
				toReturn.Add(_budgetTechnicalLubeOil);
			}
			return toReturn;
		}


		/// <summary>
		/// Gets the list of all entity collections stored as member variables in this entity. This methods is used for recursive graph 
		/// traversal algorithms.
		/// </summary>
		/// <returns>List with IEntityCollection references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted row does not drag them along.
				info.AddValue("_budgetEngOilType", (!this.MarkedForDeletion?_budgetEngOilType:null));
				info.AddValue("_budgetTechnicalLubeOil", (!this.MarkedForDeletion?_budgetTechnicalLubeOil:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetLubeOilMeDetRelations().GetAllRelations();
		}

		/// <summary>Method which will construct an filter (IPredicateExpression) which will represent a predicate to get the entity related to this entity using the relation
		/// with BudgetEngOilType. This filter can be used in fetch logic to fetch an related entity to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket which is an expression object which represents the filter to use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetEngOilType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current EotId. A null EotId gives a compare with null, which
			// matches no oil type rather than all of them.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetEngOilTypeFields.EotId, null, ComparisonOperator.Equal, this.EotId));
			return bucket;
		}

		/// <summary>Method which will construct an filter (IPredicateExpression) which will represent a predicate to get the entity related to this entity using the relation
		/// with BudgetTechnicalLubeOil. This filter can be used in fetch logic to fetch an related entity to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket which is an expression object which represents the filter to use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalLubeOil()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same rule for LubId: the filter follows the key value held on this row at the moment
			// of the call.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetTechnicalLubeOilFields.LubId, null, ComparisonOperator.Equal, this.LubId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is used to construct entity objects of the correct runtime type given the value of fields passed into the Factory method.
		/// This factory can be passed onto a EntityCollection to produce new entity objects inside that collection of the right runtime type.</summary>
		/// <returns>A new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilMeDetEntityFactory));
		}
		
		/// <summary>
		/// Adds the member collections known to this entity to the collectionsQueue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member collections queue from the queue specified.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity instance has populated member entity collections.
		/// </summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the dictionary with the related data, keyed by property name.
		/// </summary>
		/// <returns>Dictionary with the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetEngOilType", _budgetEngOilType);
			toReturn.Add("BudgetTechnicalLubeOil", _budgetTechnicalLubeOil);
			return toReturn;
		}

		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
				PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}


#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedGPerKwhr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedMaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedModel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedNcrratingPercent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedUsdPerLtr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
#endregion

		
#region Custom Methods
		/// <summary>
		/// Desetups the sync of BudgetEngOilType and unsets it.
		/// </summary>
		/// <param name="signalRelatedEntity"></param>
		/// <param name="resetFKFields"></param>
		private void DesetupSyncBudgetEngOilType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetEngOilType, new PropertyChangedEventHandler( OnBudgetEngOilTypePropertyChanged ), "BudgetEngOilType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilMeDetRelations.BudgetEngOilTypeEntityUsingEotIdStatic, true, signalRelatedEntity, "BudgetLubeOilMeDets", resetFKFields, new int[] { (int)BudgetLubeOilMeDetFieldIndex.EotId } );
			_budgetEngOilType = null;
		}
		
		/// <summary> setups the sync logic for member _budgetEngOilType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetEngOilType(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Otherwise the old link is fully undone,
			// with a signal and an FK reset, before the new one is wired, so the row never belongs
			// to two oil types at once.
			if(_budgetEngOilType!=relatedEntity)
			{		
				DesetupSyncBudgetEngOilType(true, true);
				_budgetEngOilType = (BudgetEngOilTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetEngOilType, new PropertyChangedEventHandler( OnBudgetEngOilTypePropertyChanged ), "BudgetEngOilType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilMeDetRelations.BudgetEngOilTypeEntityUsingEotIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary> Handles property changed events on _budgetEngOilType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance.</param>
		private void OnBudgetEngOilTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Desetups the sync of BudgetTechnicalLubeOil and unsets it.
		/// </summary>
		/// <param name="signalRelatedEntity"></param>
		/// <param name="resetFKFields"></param>
		private void DesetupSyncBudgetTechnicalLubeOil(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetTechnicalLubeOil, new PropertyChangedEventHandler( OnBudgetTechnicalLubeOilPropertyChanged ), "BudgetTechnicalLubeOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilMeDetRelations.BudgetTechnicalLubeOilEntityUsingLubIdStatic, true, signalRelatedEntity, "BudgetLubeOilMeDets", resetFKFields, new int[] { (int)BudgetLubeOilMeDetFieldIndex.LubId } );
			_budgetTechnicalLubeOil = null;
		}
		
		/// <summary> setups the sync logic for member _budgetTechnicalLubeOil</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetTechnicalLubeOil(IEntityCore relatedEntity)
		{
			// Same replace rule for the budget: the old link is fully removed before the new one
			// is attached.
			if(_budgetTechnicalLubeOil!=relatedEntity)
			{		
				DesetupSyncBudgetTechnicalLubeOil(true, true);
				_budgetTechnicalLubeOil = (BudgetTechnicalLubeOilEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetTechnicalLubeOil, new PropertyChangedEventHandler( OnBudgetTechnicalLubeOilPropertyChanged ), "BudgetTechnicalLubeOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetLubeOilMeDetRelations.BudgetTechnicalLubeOilEntityUsingLubIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary> Handles property changed events on _budgetTechnicalLubeOil</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance.</param>
		private void OnBudgetTechnicalLubeOilPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetLubeOilMeDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, they are used as they are and no fresh field set is
			// created, so the caller's values survive construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new BudgetLubeOilMeDetRelations object which holds the relations of this entity to other entities. </summary>
		public static BudgetLubeOilMeDetRelations Relations
		{
			// A new relations object is returned on every read, so callers cannot share or alter a
			// cached instance.
			get	{ return new BudgetLubeOilMeDetRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
			
		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, with the option to specify a filter and a limit for the number of entities
		/// to return for this related entity. Uses the relation between BudgetLubeOilMeDet and BudgetEngOilType over the m:1 relation they have, using the relation between the
		/// fields:
		/// BudgetLubeOilMeDet.EotId - BudgetEngOilType.EotId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetEngOilType
		{
			// Prefetch takes the first and only relation registered for the field. Renaming the
			// case label in GetRelationsForField makes indexing [0] fail on an empty collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetEngOilTypeEntityFactory))),
					(IEntityRelation)GetRelationsForField("BudgetEngOilType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilMeDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetEngOilTypeEntity, 0, null, null, null, null, "BudgetEngOilType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity, with the option to specify a filter and a limit for the number of entities
		/// to return for this related entity. Uses the relation between BudgetLubeOilMeDet and BudgetTechnicalLubeOil over the m:1 relation they have, using the relation between the
		/// fields:
		/// BudgetLubeOilMeDet.LubId - BudgetTechnicalLubeOil.LubId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalLubeOil
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalLubeOilEntityFactory))),
					(IEntityRelation)GetRelationsForField("BudgetTechnicalLubeOil")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilMeDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalLubeOilEntity, 0, null, null, null, null, "BudgetTechnicalLubeOil", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}


		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the EotId field.</summary>
		public virtual System.String EotId
		{
			get { return (System.String)GetValue((int)BudgetLubeOilMeDetFieldIndex.EotId, true); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.EotId, value); }
		}

		/// <summary>Gets / sets the value of the LubId field.</summary>
		public virtual System.String LubId
		{
			get { return (System.String)GetValue((int)BudgetLubeOilMeDetFieldIndex.LubId, true); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.LubId, value); }
		}

		/// <summary>Gets / sets the value of the MedCreatedBy field.</summary>
		public virtual System.String MedCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedCreatedBy, true); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the MedCreatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> MedCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedCreatedOn, false); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the MedGPerKwhr field.</summary>
		public virtual System.Nullable<decimal> MedGPerKwhr
		{
			get { return (System.Nullable<decimal>)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedGPerKwhr, false); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedGPerKwhr, value); }
		}

		/// <summary>Gets / sets the value of the MedId field.</summary>
		/// <remarks>PK</remarks>
		public virtual System.String MedId
		{
			get { return (System.String)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedId, true); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedId, value); }
		}

		/// <summary>Gets / sets the value of the MedMaker field.</summary>
		public virtual System.String MedMaker
		{
			get { return (System.String)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedMaker, true); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedMaker, value); }
		}

		/// <summary>Gets / sets the value of the MedMcr field.</summary>
		public virtual System.Nullable<System.Double> MedMcr
		{
			get { return (System.Nullable<System.Double>)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedMcr, false); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedMcr, value); }
		}

		/// <summary>Gets / sets the value of the MedModel field.</summary>
		public virtual System.String MedModel
		{
			get { return (System.String)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedModel, true); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedModel, value); }
		}

		/// <summary>Gets / sets the value of the MedNcrratingPercent field.</summary>
		public virtual System.Nullable<decimal> MedNcrratingPercent
		{
			get { return (System.Nullable<decimal>)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedNcrratingPercent, false); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedNcrratingPercent, value); }
		}

		/// <summary>Gets / sets the value of the MedUpdatedBy field.</summary>
		public virtual System.String MedUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedUpdatedBy, true); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the MedUpdatedOn field.</summary>
		public virtual System.Nullable<System.DateTime> MedUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedUpdatedOn, false); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the MedUsdPerLtr field.</summary>
		public virtual System.Nullable<decimal> MedUsdPerLtr
		{
			get { return (System.Nullable<decimal>)GetValue((int)BudgetLubeOilMeDetFieldIndex.MedUsdPerLtr, false); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.MedUsdPerLtr, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetLubeOilMeDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetLubeOilMeDetFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetEngOilTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual BudgetEngOilTypeEntity BudgetEngOilType
		{
			get { return _budgetEngOilType; }
			// During deserialization the navigator is wired directly, because the sync helpers in
			// the base class cannot run on a half-built object. At other times the base navigator
			// also updates the reverse collection BudgetLubeOilMeDets.
			set { if(this.IsDeserializing) { SetupSyncBudgetEngOilType(value);} else {SetSingleRelatedEntityNavigator(value, "BudgetLubeOilMeDets", "BudgetEngOilType", _budgetEngOilType, true); }}
		}

		/// <summary>Gets / sets related entity of type 'BudgetTechnicalLubeOilEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual BudgetTechnicalLubeOilEntity BudgetTechnicalLubeOil
		{
			get { return _budgetTechnicalLubeOil; }
			// Same split as BudgetEngOilType: direct wiring while deserializing, full two-way sync
			// otherwise.
			set { if(this.IsDeserializing) { SetupSyncBudgetTechnicalLubeOil(value);} else {SetSingleRelatedEntityNavigator(value, "BudgetLubeOilMeDets", "BudgetTechnicalLubeOil", _budgetTechnicalLubeOil, true); }}
		}

		/// <summary>The InheritanceHierarchyType value of this entity instance. If the entity isn't in a hierarchy, it returns InheritanceHierarchyType.None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the type of this entity as an integer.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilMeDetEntity; } 
		}
		#endregion
		
		#region Custom Entity Code

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region INotifyDataErrorInfo members

		/// <summary>
		/// Occurs when the validation has changed on this entity. When it occurs, it means either the IsValidEntity or the IsValidProperty has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a boolean flag indicating whether the current values of this entity are valid or not, and can be saved to the database
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the flag actually changes, so repeated
				// validation with the same outcome raises no event.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Validates the whole entity
		/// </summary>
		/// <returns>Boolean indicating whether the whole entity is valid</returns>
		public bool ValidateThis()
		{
            // Rules are evaluated in dictionary order. A rule returning null or empty means the
            // field passed. A rule that passes does not clear an error set earlier, so earlier
            // errors stay until removed elsewhere.
            foreach (var itm in _validationRules) 
            {
                string result = itm.Value.Invoke();

                if (!string.IsNullOrEmpty(result))
				{
                    SetEntityFieldError(itm.Key, result, false);

                    OnPropertyChanged(itm.Key);
				}
			}

			// Validity is decided by the stored per-field error list, not only by the rules run
			// above. Errors added through SetRelatedEntityFieldError also make the entity invalid.
			// A null list counts as no errors.
			IsValidEntity = DataErrorInfoErrorsPerField==null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

        #region OnBeforeEntitySave
		/// <summary>
		/// Sets the audit fields to their values.
		/// </summary>
        private void SetAuditFields()
        {
			// The user service is resolved through the service locator on every save. A container
			// without an IContextUserService registration fails here, before validation runs.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            //AUDITING
            foreach(var fieldname in Fields.GetFieldNames())
            {
                // The Created fields are stamped only while the entity is new. The Updated fields
                // are stamped on every save, new or existing. For a new row, both pairs get the
                // current user and the same moment.
                if (IsNew)
                {                        
                    // Fields are matched by name suffix, not by a fixed list. In this entity that
                    // covers MedCreatedBy, MedCreatedOn, MedUpdatedBy and MedUpdatedOn.
                    if (fieldname.EndsWith("CreatedBy"))
                    {
						// If the current user has a null UserId, the By field keeps whatever value
						// it already had rather than being cleared.
						if (user.GetCurrentUser().UserId != null)
						{ Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId; }
                    }

                    // DateTime.Now is local server time, not UTC. Every row saved this way carries
                    // the time zone of the machine that saves it.
                    if (fieldname.EndsWith("CreatedOn"))
					{ Fields[fieldname].CurrentValue = DateTime.Now; }
                }

                if (fieldname.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{ Fields[fieldname].CurrentValue = user.GetCurrentUser().UserId; }
                }

                if (fieldname.EndsWith("UpdatedOn"))
				{ Fields[fieldname].CurrentValue = DateTime.Now; }
            }
        }

		/// <summary>
		/// This is a flag to disable/ignore the state of MedCreatedBy, MedCreatedOn, MedUpdatedBy, MedUpdatedOn when calling .Save on a BudgetLubeOilMeDet object
		/// Please use this with caution.
		/// </summary>
		public bool ByPassAutoAuditing
		{
            get; set;
		}

        /// <summary>
        /// A placeholder for validation logic before entity is saved
        /// </summary>
		/// <remarks>throws ORMEntityValidationException when any field validation fails</remarks>
        protected override void OnBeforeEntitySave()
        {            
            base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the four audit fields are saved exactly as the
			// caller set them, including null on a new entity.
			if (!ByPassAutoAuditing)
			{ SetAuditFields(); }

			// Validation runs after the audit fields are set. A rule that checks the created or
			// updated values therefore sees the stamped values, not the ones the caller supplied.
			if (!ValidateThis())
			{
                StringBuilder sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> invalidField in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(invalidField.Value);
                    }
				}

                // Saving stops here with every collected field error in one message, so no invalid
                // row reaches the database. Each error sits on its own line after the fixed
                // lead-in text.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine+sb.ToString(), this);
			}

			// A key is assigned only to a new entity that has exactly one string key field and
			// whose key is still null. A caller-supplied MedId is always kept. An empty string
			// counts as already set, because only null is checked.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					//Only assign PrimaryKey if it has one defined.
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{ 
						//Only if it is null						
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved only when a key is actually needed.
							// Saves that already carry a key do not depend on a registered
							// IPrimaryKeyGenerator. If IsEvraToStandardIdentifier returns false,
							// the key stays null and the save goes on without one.
							var keygen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							//Check if the PK of the entity has a pattern
							if (keygen.IsEvraToStandardIdentifier(this))
							{
								//keygen has a generator to an Identifier for this type in specific
								var newCurrentValue = keygen.GeneratePrimaryKey(this);

								//Assign the PK
								PrimaryKeyFields[0].CurrentValue = newCurrentValue;
							}
						}
					}
				}
			}
		}
        #endregion

		/// <summary>
		/// Method to set related entity field error
		/// </summary>
		/// <param name="fieldname">Name of field</param>
		/// <param name="result">Error message</param>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Instance Record Contains all Field Names of Relational Properties
		/// </summary>
		public static class MemberNames
		{
			public static readonly string BudgetEngOilType = "BudgetEngOilType";
			public static readonly string BudgetTechnicalLubeOil = "BudgetTechnicalLubeOil";
		}

		#endregion

		#region Included code



		#endregion
	}
}
