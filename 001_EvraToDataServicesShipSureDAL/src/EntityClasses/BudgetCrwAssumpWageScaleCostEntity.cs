namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using global::System.Runtime.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;

	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using System.ComponentModel;
	using Microsoft.Practices.ServiceLocation;
	using System.Xml.Serialization;
	using EvraTo.DataServices.Shared.Interfaces;


	/// <summary>Entity class which represents the entity 'BudgetCrwAssumpWageScaleCost'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetCrwAssumpWageScaleCostEntity : CommonEntityBase
		{
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetCrwAssumpWageScaleDetEntity _budgetCrwAssumpWageScaleDet;
		private BudgetCrwAssumpWageScaleHdrEntity _budgetCrwAssumpWageScaleHdr;
		private CrewWageAgreementTypeEntity _crewWageAgreementType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Static ctor </summary>
		static BudgetCrwAssumpWageScaleCostEntity()
		{
			// This runs once per type, before any instance exists, so the static custom property
			// dictionaries are shared by all instances.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public BudgetCrwAssumpWageScaleCostEntity():base("BudgetCrwAssumpWageScaleCostEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpWageScaleCostEntity(IEntityFields2 fields):base("BudgetCrwAssumpWageScaleCostEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleCostEntity</param>
		public BudgetCrwAssumpWageScaleCostEntity(IValidator validator):base("BudgetCrwAssumpWageScaleCostEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> CTor</summary>
		/// <param name="wsmId">PK value for BudgetCrwAssumpWageScaleCost which data should be fetched into this BudgetCrwAssumpWageScaleCost object</param>
		public BudgetCrwAssumpWageScaleCostEntity(System.String wsmId):base("BudgetCrwAssumpWageScaleCostEntity")
		{
			InitClassEmpty(null, null);
			// Setting WsmId only prepares the key value; the instance is still treated as new
			// until it is fetched.
			this.WsmId = wsmId; 
		}


		/// <summary> CTor</summary>
		/// <param name="wsmId">PK value for BudgetCrwAssumpWageScaleCost which data should be fetched into this BudgetCrwAssumpWageScaleCost object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleCostEntity</param>
		public BudgetCrwAssumpWageScaleCostEntity(System.String wsmId, IValidator validator):base("BudgetCrwAssumpWageScaleCostEntity")
		{
			InitClassEmpty(validator, null);
			this.WsmId = wsmId; 
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpWageScaleCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This replaces the rule dictionary for the deserialized instance. It stays empty
			// unless rules are added later.
			_validationRules =  new Dictionary<string, Func<string>>();

			// With Fast serialization optimization the related entities are not read here. A
			// deserialized instance then has all four navigators null, even if they were set
			// before serialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(_budgetChartTemplateCostSplitUp!=null)
				{
					// Each related entity restored from the stream is hooked to OnEntityAfterSave,
					// as a normally set related entity would be. Without this hook, saving the
					// related entity would not update this one.
					_budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetCrwAssumpWageScaleDet = (BudgetCrwAssumpWageScaleDetEntity)info.GetValue("_budgetCrwAssumpWageScaleDet", typeof(BudgetCrwAssumpWageScaleDetEntity));
				if(_budgetCrwAssumpWageScaleDet!=null)
				{
					_budgetCrwAssumpWageScaleDet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetCrwAssumpWageScaleHdr = (BudgetCrwAssumpWageScaleHdrEntity)info.GetValue("_budgetCrwAssumpWageScaleHdr", typeof(BudgetCrwAssumpWageScaleHdrEntity));
				if(_budgetCrwAssumpWageScaleHdr!=null)
				{
					_budgetCrwAssumpWageScaleHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewWageAgreementType = (CrewWageAgreementTypeEntity)info.GetValue("_crewWageAgreementType", typeof(CrewWageAgreementTypeEntity));
				if(_crewWageAgreementType!=null)
				{
					_crewWageAgreementType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all four related entities are restored and hooked, so
				// field info can be reattached to a complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been modified which causes an related entity to be set as the new related entity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is assigned directly, only the matching related object is detached.
			// The FK fields are not reset (second argument false), so the value just assigned
			// stays in place.
			switch((BudgetCrwAssumpWageScaleCostFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpWageScaleCostFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCrwAssumpWageScaleCostFieldIndex.WatId:
					DesetupSyncCrewWageAgreementType(true, false);
					break;
				case BudgetCrwAssumpWageScaleCostFieldIndex.WsdId:
					DesetupSyncBudgetCrwAssumpWageScaleDet(true, false);
					break;
				case BudgetCrwAssumpWageScaleCostFieldIndex.WshId:
					DesetupSyncBudgetCrwAssumpWageScaleHdr(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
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
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetCrwAssumpWageScaleDet":
					this.BudgetCrwAssumpWageScaleDet = (BudgetCrwAssumpWageScaleDetEntity)entity;
					break;
				case "BudgetCrwAssumpWageScaleHdr":
					this.BudgetCrwAssumpWageScaleHdr = (BudgetCrwAssumpWageScaleHdrEntity)entity;
					break;
				case "CrewWageAgreementType":
					this.CrewWageAgreementType = (CrewWageAgreementTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations + related entity objects for the field specified, or null if there aren't any.</returns>
		/// <remarks>Used by EntityFetcher, so field based prefetch paths can be build.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations + related entity objects for the field specified, or null if there aren't any.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(BudgetCrwAssumpWageScaleCostEntity.Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetCrwAssumpWageScaleDet":
					toReturn.Add(BudgetCrwAssumpWageScaleCostEntity.Relations.BudgetCrwAssumpWageScaleDetEntityUsingWsdId);
					break;
				case "BudgetCrwAssumpWageScaleHdr":
					toReturn.Add(BudgetCrwAssumpWageScaleCostEntity.Relations.BudgetCrwAssumpWageScaleHdrEntityUsingWshId);
					break;
				case "CrewWageAgreementType":
					toReturn.Add(BudgetCrwAssumpWageScaleCostEntity.Relations.CrewWageAgreementTypeEntityUsingWatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation with the entity which property name is specified is a one way relation, which means the FK is on the other side of the relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation DataAccessAdapter will have to check is a 1:1 relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity is one-way, so the switch never counts one and the answer
			// always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations == 1) ? true : base.CheckOneWayRelations(propertyName);
		}
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleDet":
					SetupSyncBudgetCrwAssumpWageScaleDet(relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleHdr":
					SetupSyncBudgetCrwAssumpWageScaleHdr(relatedEntity);
					break;
				case "CrewWageAgreementType":
					SetupSyncCrewWageAgreementType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// When the related side unsets the relation, this entity clears its FK field
		/// (resetFKFields true). It does not signal back (signalRelatedEntity false), which would
		/// otherwise loop between the two entities.
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetCrwAssumpWageScaleDet":
					DesetupSyncBudgetCrwAssumpWageScaleDet(false, true);
					break;
				case "BudgetCrwAssumpWageScaleHdr":
					DesetupSyncBudgetCrwAssumpWageScaleHdr(false, true);
					break;
				case "CrewWageAgreementType":
					DesetupSyncCrewWageAgreementType(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities, referenced by this entity (the depending entities)</summary>
		/// <returns>List with references to all referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities, which are related to this entity (the depedent entities)</summary>
		/// <returns>List with references to the entities that reference this entity</returns>
		protected override  List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_budgetCrwAssumpWageScaleDet!=null)
			{
				toReturn.Add(_budgetCrwAssumpWageScaleDet);
			}
			if(_budgetCrwAssumpWageScaleHdr!=null)
			{
				toReturn.Add(_budgetCrwAssumpWageScaleHdr);
			}
			if(_crewWageAgreementType!=null)
			{
				toReturn.Add(_crewWageAgreementType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections, which are directly referenced by this entity</summary>
		/// These are the collections which hold related entities in a 1:n/m:n.
		/// <returns>List with references to all referenced entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Designed for binary serialization, only used when the formatter is configured to do this and only by the .NET runtime. Do not use.</summary>
		/// <param name="info">Serialization info object to add data to.</param>
		/// <param name="context">The context of the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities. They
				// are therefore absent after deserialization.
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetCrwAssumpWageScaleDet", (!this.MarkedForDeletion?_budgetCrwAssumpWageScaleDet:null));
				info.AddValue("_budgetCrwAssumpWageScaleHdr", (!this.MarkedForDeletion?_budgetCrwAssumpWageScaleHdr:null));
				info.AddValue("_crewWageAgreementType", (!this.MarkedForDeletion?_crewWageAgreementType:null));
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary> Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>Hierarchical list of IEntityRelations for all relations this entity has. The relations are added in top-down, breadth-first order. Relations deeper down the hierarchy are only added if the relation isn't a self-join, recursive, relation.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpWageScaleCostRelations().GetAllRelations();
		}

		/// <summary> Gets the RelationPredicateBucket object to get a predicateexpression which filters on the current object set, for the relation betwen BudgetCrwAssumpWageScaleCost and BudgetChartTemplateCostSplitUp over the m:1 relation they have, using the related entity's PK field: 'BudgetChartTemplateCostSplitUp.CtsId - BudgetCrwAssumpWageScaleCost.CtsId (m:1)'</summary>
		/// <returns>The RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current CtsId. It selects the related cost split-up
			// row without loading it through the navigator.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}


		/// <summary> Gets the RelationPredicateBucket object to get a predicateexpression which filters on the current object set, for the relation betwen BudgetCrwAssumpWageScaleCost and BudgetCrwAssumpWageScaleDet over the m:1 relation they have, using the related entity's PK field: 'BudgetCrwAssumpWageScaleDet.WsdId - BudgetCrwAssumpWageScaleCost.WsdId (m:1)'</summary>
		/// <returns>The RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleDetFields.WsdId, null, ComparisonOperator.Equal, this.WsdId));
			return bucket;
		}


		/// <summary> Gets the RelationPredicateBucket object to get a predicateexpression which filters on the current object set, for the relation betwen BudgetCrwAssumpWageScaleCost and BudgetCrwAssumpWageScaleHdr over the m:1 relation they have, using the related entity's PK field: 'BudgetCrwAssumpWageScaleHdr.WshId - BudgetCrwAssumpWageScaleCost.WshId (m:1)'</summary>
		/// <returns>The RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleHdr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleHdrFields.WshId, null, ComparisonOperator.Equal, this.WshId));
			return bucket;
		}


		/// <summary> Gets the RelationPredicateBucket object to get a predicateexpression which filters on the current object set, for the relation betwen BudgetCrwAssumpWageScaleCost and CrewWageAgreementType over the m:1 relation they have, using the related entity's PK field: 'CrewWageAgreementType.WatId - BudgetCrwAssumpWageScaleCost.WatId (m:1)'</summary>
		/// <returns>The RelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewWageAgreementType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewWageAgreementTypeFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is related to this entity. Used by InheritanceInfoProviders to produce entity instances.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleCostEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Entity collection queue to add the entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">Entity collection queue to pop the entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Internal check to determine whether a prefetch path has been properly populated.</summary>
		/// <returns>True if the prefetch path has been populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The false term adds nothing; the result is whatever the base class reports.
			bool entityPopulationRequired = false			|| base.HasPopulatedMemberEntityCollections();
			return entityPopulationRequired;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Entity collection queue to add the entity collections.</param>
		/// <param name="requiredQueue">Queue which stores booleans whether a collection is required (filtered) or not (not filtered).</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in the queue.</summary>
		/// <returns>Dictionary with RelationType as the key, and an object collection object as the dictionary value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetCrwAssumpWageScaleDet", _budgetCrwAssumpWageScaleDet);
			toReturn.Add("BudgetCrwAssumpWageScaleHdr", _budgetCrwAssumpWageScaleHdr);
			toReturn.Add("CrewWageAgreementType", _crewWageAgreementType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty property dictionary, and the type-level dictionary
			// starts empty, so lookups by any field name listed here succeed without a null check.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WshId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsmCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsmUpdatedOn", fieldHashtable);
		}



		/// <summary> Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleCostFieldIndex.CtsId } );		
			_budgetChartTemplateCostSplitUp = null;
		}
		
		/// <summary> setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check, the old entity would
			// be detached and its FK reset, then attached again, raising needless change events.
			if(_budgetChartTemplateCostSplitUp != relatedEntity)
			{		
				// The old related entity is detached first, with its FK reset and the other side
				// signalled, so it drops this entity from its BudgetCrwAssumpWageScaleCosts
				// collection before the new one is linked.
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of an related entity of type 'BudgetChartTemplateCostSplitUp'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetCrwAssumpWageScaleDet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpWageScaleDet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpWageScaleDet, new PropertyChangedEventHandler( OnBudgetCrwAssumpWageScaleDetPropertyChanged ), "BudgetCrwAssumpWageScaleDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleCostRelations.BudgetCrwAssumpWageScaleDetEntityUsingWsdIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleCostFieldIndex.WsdId } );		
			_budgetCrwAssumpWageScaleDet = null;
		}
		
		/// <summary> setups the sync logic for member _budgetCrwAssumpWageScaleDet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetCrwAssumpWageScaleDet(IEntityCore relatedEntity)
		{
			// The same reference check as the cost split-up link applies here, to avoid detaching
			// and reattaching the same wage-scale detail.
			if(_budgetCrwAssumpWageScaleDet != relatedEntity)
			{		
				DesetupSyncBudgetCrwAssumpWageScaleDet(true, true);
				_budgetCrwAssumpWageScaleDet = (BudgetCrwAssumpWageScaleDetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetCrwAssumpWageScaleDet, new PropertyChangedEventHandler( OnBudgetCrwAssumpWageScaleDetPropertyChanged ), "BudgetCrwAssumpWageScaleDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleCostRelations.BudgetCrwAssumpWageScaleDetEntityUsingWsdIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of an related entity of type 'BudgetCrwAssumpWageScaleDet'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnBudgetCrwAssumpWageScaleDetPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _budgetCrwAssumpWageScaleHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpWageScaleHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetCrwAssumpWageScaleHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpWageScaleHdrPropertyChanged ), "BudgetCrwAssumpWageScaleHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleCostRelations.BudgetCrwAssumpWageScaleHdrEntityUsingWshIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleCostFieldIndex.WshId } );		
			_budgetCrwAssumpWageScaleHdr = null;
		}
		
		/// <summary> setups the sync logic for member _budgetCrwAssumpWageScaleHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetCrwAssumpWageScaleHdr(IEntityCore relatedEntity)
		{
			// The same reference check applies here for the wage-scale header.
			if(_budgetCrwAssumpWageScaleHdr != relatedEntity)
			{		
				DesetupSyncBudgetCrwAssumpWageScaleHdr(true, true);
				_budgetCrwAssumpWageScaleHdr = (BudgetCrwAssumpWageScaleHdrEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetCrwAssumpWageScaleHdr, new PropertyChangedEventHandler( OnBudgetCrwAssumpWageScaleHdrPropertyChanged ), "BudgetCrwAssumpWageScaleHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleCostRelations.BudgetCrwAssumpWageScaleHdrEntityUsingWshIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of an related entity of type 'BudgetCrwAssumpWageScaleHdr'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnBudgetCrwAssumpWageScaleHdrPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewWageAgreementType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewWageAgreementType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleCostRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleCostFieldIndex.WatId } );		
			_crewWageAgreementType = null;
		}
		
		/// <summary> setups the sync logic for member _crewWageAgreementType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewWageAgreementType(IEntityCore relatedEntity)
		{
			// The same reference check applies here for the wage agreement type.
			if(_crewWageAgreementType != relatedEntity)
			{		
				DesetupSyncCrewWageAgreementType(true, true);
				_crewWageAgreementType = (CrewWageAgreementTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpWageScaleCostRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of an related entity of type 'CrewWageAgreementType'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewWageAgreementTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpWageScaleCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A fields object passed by the caller is used as is. Only when none is given is a
			// fresh empty set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}




		/// <summary>Returns a new relations object for this entity type, holding all relations it has.</summary>
		public static RelationClasses.BudgetCrwAssumpWageScaleCostRelations Relations {get { return new RelationClasses.BudgetCrwAssumpWageScaleCostRelations(); }}
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Creates a new PrefetchPathElement2 instance to build a path in a prefetch path</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>See remarks on PrefetchPathElement2 for more information</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this fixed
			// name. If the name were changed to one the switch does not know, the empty collection
			// would make this throw.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 instance to build a path in a prefetch path</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>See remarks on PrefetchPathElement2 for more information</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleDet
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 instance to build a path in a prefetch path</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>See remarks on PrefetchPathElement2 for more information</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleHdr
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpWageScaleHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 instance to build a path in a prefetch path</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		/// <remarks>See remarks on PrefetchPathElement2 for more information</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewWageAgreementType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewWageAgreementTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewWageAgreementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, 0, null, null, null, null, "CrewWageAgreementType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by databinding and other componentry, can be used by developer to get meta data information of the entity.<br/><br/>
		/// There are 2 sets of custom properties: type custom properties and field custom properties. Type custom properties are properties
		/// that are defined in the designer for the entity itself, for example 'IsNotCreatable'. Usually these properties are set
		/// per entity type.<br/><br/>
		/// Field custom properties are properties that are set per field in a given entity.
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		/// <summary>Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable with per custom property name a value</summary>
		/// <remarks>Used by databinding and other componentry, can be used by developer to get meta data information of the entity.<br/><br/>
		/// There are 2 sets of custom properties: type custom properties and field custom properties. Type custom properties are properties
		/// that are defined in the designer for the entity itself, for example 'IsNotCreatable'. Usually these properties are set
		/// per entity type.<br/><br/>
		/// Field custom properties are properties that are set per field in a given entity.
		/// </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>Gets the custom properties for the fields of this entity instance. The properties are set per field of the entity. Returns a Hashtable with per fieldname a hashtable with per custom property name a value</summary>
		/// <remarks>Used by databinding and other componentry, can be used by developer to get meta data information of the entity.<br/><br/>
		/// There are 2 sets of custom properties: type custom properties and field custom properties. Type custom properties are properties
		/// that are defined in the designer for the entity itself, for example 'IsNotCreatable'. Usually these properties are set
		/// per entity type.<br/><br/>
		/// Field custom properties are properties that are set per field in a given entity.
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary>The CtsId property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.CtsId, value); }
		}
		/// <summary>The Rowguid property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.Rowguid, value); }
		}
		/// <summary>The WatId property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.String WatId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WatId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WatId, value); }
		}
		/// <summary>The WsdId property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.String WsdId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsdId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsdId, value); }
		}
		/// <summary>The WshId property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.String WshId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WshId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WshId, value); }
		}
		/// <summary>The WsmCost property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> WsmCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmCost, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmCost, value); }
		}
		/// <summary>The WsmCreatedBy property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.String WsmCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmCreatedBy, value); }
		}
		/// <summary>The WsmCreatedOn property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> WsmCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmCreatedOn, value); }
		}
		/// <summary>The WsmId property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.String WsmId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmId, value); }
		}
		/// <summary>The WsmUpdatedBy property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.String WsmUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmUpdatedBy, value); }
		}
		/// <summary>The WsmUpdatedOn property of the Entity BudgetCrwAssumpWageScaleCost<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> WsmUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleCostFieldIndex.WsmUpdatedOn, value); }
		}



		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			// During deserialization the navigator logic is bypassed and the sync is set up
			// directly. The related entity's collection is not touched, because it is still being
			// rebuilt.
			set	{ if(this.IsDeserializing) { SetupSyncBudgetChartTemplateCostSplitUp(value);} else {	SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); }}
		}
		/// <summary>Gets / sets related entity of type 'BudgetCrwAssumpWageScaleDetEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual BudgetCrwAssumpWageScaleDetEntity BudgetCrwAssumpWageScaleDet
		{
			get { return _budgetCrwAssumpWageScaleDet; }
			set	{ if(this.IsDeserializing) { SetupSyncBudgetCrwAssumpWageScaleDet(value);} else {	SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleCosts", "BudgetCrwAssumpWageScaleDet", _budgetCrwAssumpWageScaleDet, true); }}
		}
		/// <summary>Gets / sets related entity of type 'BudgetCrwAssumpWageScaleHdrEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual BudgetCrwAssumpWageScaleHdrEntity BudgetCrwAssumpWageScaleHdr
		{
			get { return _budgetCrwAssumpWageScaleHdr; }
			set	{ if(this.IsDeserializing) { SetupSyncBudgetCrwAssumpWageScaleHdr(value);} else {	SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleCosts", "BudgetCrwAssumpWageScaleHdr", _budgetCrwAssumpWageScaleHdr, true); }}
		}
		/// <summary>Gets / sets related entity of type 'CrewWageAgreementTypeEntity' which has to be handled</summary>
		[Browsable(false)]
		public virtual CrewWageAgreementTypeEntity CrewWageAgreementType
		{
			get { return _crewWageAgreementType; }
			set	{ if(this.IsDeserializing) { SetupSyncCrewWageAgreementType(value);} else {	SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleCosts", "CrewWageAgreementType", _crewWageAgreementType, true); }}
		}


		/// <summary>Returns true if the entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns null if the entity isn't a subtype of anything, otherwise the super type's InheritanceHierarchyType</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>The hierarchy type this entity is an instance of</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleCostEntity; } }


		/// <summary> This method handles the initialization of the entity. Is called by all constructors.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		#region IsScenarioValid
		/// <summary> Event triggered when entity validation changes</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary> Indicates whether the Entity is valid (<see cref="ValidateThis"/> method) since it's last update</summary>
		public bool IsValidEntity
		{
			get { return _isValid;}
			set 
			{ 
				// ValidationChanged fires only when the value actually flips. Repeated validations
				// with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is copied to a local first, so a subscriber removed on another
					// thread between the null check and the call cannot cause a null reference.
					var handler = ValidationChanged;
					if (handler != null) handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary> Performs the validation of this entity</summary>
		/// <returns>true if validation was successful, false otherwise, whereby 'false' also can mean that there are no errors - such as it's impossible to evaluate a rule - if <see cref="DataErrorInfoErrorsPerField"/> item count is equal to zero after the call of this method</returns>
		
		
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them. An error set by an earlier call or by
			// SetRelatedEntityFieldError stays until other code removes it. So a second call can
			// still return false after the data has been corrected.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored under the rule key, so a rule key must match a field
					// name for bound controls to show it. OnPropertyChanged for that key is what
					// makes those controls re-read the error.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
		
			
			// Validity comes from all field errors present, not just the ones added in this call.
			// With no rules registered, the result depends only on errors set elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion



		/// <summary>
		/// This sets audit fields by name suffix, not by fixed field. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. Renaming or adding a field with one
		/// of these endings changes what gets stamped.
		/// </summary>
		private void SetAuditFields()
		{
			var userContext = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new. On later saves
				// WsmCreatedBy and WsmCreatedOn keep their stored values.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By field keeps its previous
						// value rather than being set to null. The On timestamp is still written.
						if (userContext.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each field gets its own
						// reading, so CreatedOn and UpdatedOn on a new row may differ by a few
						// ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Update fields are written on every non-bypassed save, including the first
				// insert. On a new row they match the creation fields.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		

		
		
		/// <summary>
		/// Whether or not record should be automatically audited for changes.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// This runs on every save in a fixed order: audit fields, then validation, then key
		/// generation. Audit values are written before the rules run, so rules see the final
		/// CreatedBy, UpdatedBy and timestamp values.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			#region Auto Auditing CreatedBy, CreatedOn, UpdatedBy and UpdatedOn fields
			// With ByPassAutoAuditing set, the audit fields keep whatever the caller put in them,
			// including null on a new row.
			if (!ByPassAutoAuditing) SetAuditFields();
			#endregion

			#region Entity Validation
			// Validation runs before key generation. A save that fails validation therefore throws
			// before a new primary key is requested, and no generated key is spent on a rejected
			// row.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when the entity is invalid only because
				// IsValidEntity was false. In that case the message has no detail lines.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var serverError in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(serverError.Value);
					}
				}
				// The exception carries this entity, so the caller can inspect its field errors.
				// Each error is placed on its own line after the fixed header text.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}
			#endregion


			#region Generation of the Standard based Primary Key(s)

			// A key is generated only for a new entity with exactly one string primary key field
			// whose value is still null. A key set by the caller, even an empty string, is left
			// untouched. Composite and non-string keys are never generated here.
			if(IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard key format
							// applies. When it declines, WsmId stays null and the save continues
							// without a key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPk = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}			
			}

			
			#endregion
		}


		#region RelatedEntities Error Handler

		/// <summary>
		/// This lets code handling a related entity attach an error to one of this entity's fields.
		/// The error then counts toward this entity's validity and blocks its next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary> Names of the related entity members of this entity</summary>
		public static class MemberNames
		{
				/// <summary>Member name BudgetChartTemplateCostSplitUp</summary>
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
				/// <summary>Member name BudgetCrwAssumpWageScaleDet</summary>
			public static readonly string BudgetCrwAssumpWageScaleDet = "BudgetCrwAssumpWageScaleDet";
				/// <summary>Member name BudgetCrwAssumpWageScaleHdr</summary>
			public static readonly string BudgetCrwAssumpWageScaleHdr = "BudgetCrwAssumpWageScaleHdr";
				/// <summary>Member name CrewWageAgreementType</summary>
			public static readonly string CrewWageAgreementType = "CrewWageAgreementType";
		}

	}
}
