using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpWageScaleDet'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class BudgetCrwAssumpWageScaleDetEntity : CommonEntityBase
	{
		private EntityCollection<BudgetCrwAssumpWageScaleCostEntity> _budgetCrwAssumpWageScaleCosts;
		private EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity> _budgetCrwAssumpWageScaleTypesCosts;
		private CrewRankEntity _crewRank;
		private NationalityEntity _nationality;
		private VesselWageGroupTypeEntity _vesselWageGroupType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		
		/// <summary> Private Member used for the IsValidEntity Property</summary>
		private bool _isValid;
		/// <summary> Private Collection of processing rules keyed to a specific field</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static BudgetCrwAssumpWageScaleDetEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleDetEntity"/> class.
		/// </summary>
		public BudgetCrwAssumpWageScaleDetEntity() : base("BudgetCrwAssumpWageScaleDetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleDetEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpWageScaleDetEntity(IEntityFields2 fields) : base("BudgetCrwAssumpWageScaleDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleDetEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleDetEntity</param>
		public BudgetCrwAssumpWageScaleDetEntity(IValidator validator) : base("BudgetCrwAssumpWageScaleDetEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleDetEntity"/> class.</summary>
		/// <param name="wsdId">PK value for BudgetCrwAssumpWageScaleDet which data should be fetched into this BudgetCrwAssumpWageScaleDet object</param>
		public BudgetCrwAssumpWageScaleDetEntity(System.String wsdId) : base("BudgetCrwAssumpWageScaleDetEntity")
		{
			InitClassEmpty(null, null);
			this.WsdId = wsdId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpWageScaleDetEntity"/> class.</summary>
		/// <param name="wsdId">PK value for BudgetCrwAssumpWageScaleDet which data should be fetched into this BudgetCrwAssumpWageScaleDet object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpWageScaleDetEntity</param>
		public BudgetCrwAssumpWageScaleDetEntity(System.String wsdId, IValidator validator) : base("BudgetCrwAssumpWageScaleDetEntity")
		{
			InitClassEmpty(validator, null);
			this.WsdId = wsdId;
		}

		/// <summary> Protected CTor for deserialization</summary>
#if !CF		
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected BudgetCrwAssumpWageScaleDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCrwAssumpWageScaleCosts = (EntityCollection<BudgetCrwAssumpWageScaleCostEntity>)info.GetValue("_budgetCrwAssumpWageScaleCosts", typeof(EntityCollection<BudgetCrwAssumpWageScaleCostEntity>));
				_budgetCrwAssumpWageScaleTypesCosts = (EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>)info.GetValue("_budgetCrwAssumpWageScaleTypesCosts", typeof(EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>));
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselWageGroupType = (VesselWageGroupTypeEntity)info.GetValue("_vesselWageGroupType", typeof(VesselWageGroupTypeEntity));
				if(_vesselWageGroupType!=null)
				{
					_vesselWageGroupType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCrwAssumpWageScaleDetFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpWageScaleDetFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case BudgetCrwAssumpWageScaleDetFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case BudgetCrwAssumpWageScaleDetFieldIndex.VmgId:
					DesetupSyncVesselWageGroupType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the specified value.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "VesselWageGroupType":
					this.VesselWageGroupType = (VesselWageGroupTypeEntity)entity;
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					this.BudgetCrwAssumpWageScaleCosts.Add((BudgetCrwAssumpWageScaleCostEntity)entity);
					break;
				case "BudgetCrwAssumpWageScaleTypesCosts":
					this.BudgetCrwAssumpWageScaleTypesCosts.Add((BudgetCrwAssumpWageScaleTypesCostEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(BudgetCrwAssumpWageScaleDetEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "Nationality":
					toReturn.Add(BudgetCrwAssumpWageScaleDetEntity.Relations.NationalityEntityUsingNatId);
					break;
				case "VesselWageGroupType":
					toReturn.Add(BudgetCrwAssumpWageScaleDetEntity.Relations.VesselWageGroupTypeEntityUsingVmgId);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					toReturn.Add(BudgetCrwAssumpWageScaleDetEntity.Relations.BudgetCrwAssumpWageScaleCostEntityUsingWsdId);
					break;
				case "BudgetCrwAssumpWageScaleTypesCosts":
					toReturn.Add(BudgetCrwAssumpWageScaleDetEntity.Relations.BudgetCrwAssumpWageScaleTypesCostEntityUsingWsdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations with the fields indicated by the collection of property names are exclusively 
		/// one to one relations, which means a set operation suffices to point to new related entities. Something else than a set
		/// is needed in the following cases:
		/// - many-to-one relation: there the relations are not 1:1 but many-to-one, therefore the opposite direction (from new entity to old entity)
		/// isn't possible, the other collection has to be emptied first. 
		/// - many-to-many: not really a relation but a helper construction, which is depicted as a reflexive relation in the model, but is no
		/// 1:1 relation. Also here holds that the old entity can't be located that easily.
		///
		///</summary>
		/// <param name="propertyName">Collection containing the field names of the PK fields of the entity hierarchy root</param>
		/// <returns>true if set operation is sufficient, false if something else is needed. </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the passed in entity as a related entity</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "VesselWageGroupType":
					SetupSyncVesselWageGroupType(relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					this.BudgetCrwAssumpWageScaleCosts.Add((BudgetCrwAssumpWageScaleCostEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpWageScaleTypesCosts":
					this.BudgetCrwAssumpWageScaleTypesCosts.Add((BudgetCrwAssumpWageScaleTypesCostEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "VesselWageGroupType":
					DesetupSyncVesselWageGroupType(false, true);
					break;
				case "BudgetCrwAssumpWageScaleCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpWageScaleTypesCosts":
					this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpWageScaleTypesCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references through references marked as 'dependent', meaning this entity depends on those entities
		/// to be saved first. Needed for a recursive save action.</summary>
		/// <returns>List with Entities referenced by this entity through dependent references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity references through references marked as 'dependent', meaning the references entities depend on this entity
		/// to be present in the database. Needed for a recursive save action.</summary>
		/// <returns>List with entities referenced by this entity through dependent references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			if(_vesselWageGroupType!=null)
			{
				toReturn.Add(_vesselWageGroupType);
			}
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entity collections stored as member variables in this entity. Needed for recursive processing and transaction support.
		/// Not all member collections are included, collections with no processed entities in it and which aren't fetched already are not included.
		/// If you have collections with entity's you have created in code but not processed, they are still not included by design. Some TO-MANY relations
		/// aren't necessary, which is specified in the Domain model used to generate this source, which can result in cascading deletes and the like.
		/// </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetCrwAssumpWageScaleCosts);
			toReturn.Add(BudgetCrwAssumpWageScaleTypesCosts);
			return toReturn;
		}


#if !CF
		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetCrwAssumpWageScaleCosts", (((_budgetCrwAssumpWageScaleCosts!=null) && (_budgetCrwAssumpWageScaleCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpWageScaleCosts:null));
				info.AddValue("_budgetCrwAssumpWageScaleTypesCosts", (((_budgetCrwAssumpWageScaleTypesCosts!=null) && (_budgetCrwAssumpWageScaleTypesCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpWageScaleTypesCosts:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				info.AddValue("_vesselWageGroupType", (!this.MarkedForDeletion?_vesselWageGroupType:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif

		
		/// <summary>
		/// Gets all relations of this entity.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpWageScaleDetRelations().GetAllRelations();
		}



		/// <summary>Gets the relation objects needed to create a prefetch path element with filters, sorters and limiters</summary>
		/// <returns>

		/// IRelationPredicateBucket object with the relation and predicate objects defined
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleCosts()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleCostFields.WsdId, null, ComparisonOperator.Equal, this.WsdId));
			return toReturn;
		}
			
		/// <summary>Gets the relation objects needed to create a prefetch path element with filters, sorters and limiters</summary>
		/// <returns>

		/// IRelationPredicateBucket object with the relation and predicate objects defined
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpWageScaleTypesCosts()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpWageScaleTypesCostFields.WsdId, null, ComparisonOperator.Equal, this.WsdId));
			return toReturn;
		}
			
		/// <summary>Gets the relation objects needed to create a prefetch path element with filters, sorters and limiters</summary>
		/// <returns>

		/// IRelationPredicateBucket object with the relation and predicate objects defined
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return toReturn;
		}
			
		/// <summary>Gets the relation objects needed to create a prefetch path element with filters, sorters and limiters</summary>
		/// <returns>
        /// IRelationPredicateBucket object with the relation and predicate objects defined
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return toReturn;
		}
			
		/// <summary>Gets the relation objects needed to create a prefetch path element with filters, sorters and limiters</summary>
		/// <returns>

		/// IRelationPredicateBucket object with the relation and predicate objects defined
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselWageGroupType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselWageGroupTypeFields.VwgId, null, ComparisonOperator.Equal, this.VmgId));
			return toReturn;
		}

		/// <summary>
		/// Creates a new IEntityFactory2 instance which is bound to this entity.
		/// </summary>
		/// <returns>the IEntityFactory2 instance for this entity object type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleDetEntityFactory));
		}

		/// <summary>
		/// Adds the member collections to queue using the passed in Queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetCrwAssumpWageScaleCosts);
			collectionsQueue.Enqueue(_budgetCrwAssumpWageScaleTypesCosts);
		}

		/// <summary>
		/// Gets the member collections from queue using the passed in Queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetCrwAssumpWageScaleCosts = (EntityCollection<BudgetCrwAssumpWageScaleCostEntity>)collectionsQueue.Dequeue();
			_budgetCrwAssumpWageScaleTypesCosts = (EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this entity has populated member collections.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundOne = false;
			foundOne |= _budgetCrwAssumpWageScaleCosts != null;
			foundOne |= _budgetCrwAssumpWageScaleTypesCosts != null;
			return foundOne || base.HasPopulatedMemberEntityCollections();
		}
			
		/// <summary>
		/// Creates the member entity collections queue, so in one run all collections are populated. Subclasses overriding this
		/// method have to prefix/postfix their collection using the base class' implementation
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">if required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpWageScaleCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleTypesCostEntityFactory))) : null);
		}

		/// <summary>
		/// Creates a dictionary with member data from this object mapped in it.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("VesselWageGroupType", _vesselWageGroupType);
			toReturn.Add("BudgetCrwAssumpWageScaleCosts", _budgetCrwAssumpWageScaleCosts);
			toReturn.Add("BudgetCrwAssumpWageScaleTypesCosts", _budgetCrwAssumpWageScaleTypesCosts);
			return toReturn;
		}


		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START Initialize
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WsdUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticBudgetCrwAssumpWageScaleDetRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleDets", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleDetFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticBudgetCrwAssumpWageScaleDetRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'CrewRank'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event object, containing all event data.</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticBudgetCrwAssumpWageScaleDetRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleDets", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleDetFieldIndex.NatId } );
			_nationality = null;
		}

		/// <summary> setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", StaticBudgetCrwAssumpWageScaleDetRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'Nationality'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event object, containing all event data.</param>
		private void OnNationalityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselWageGroupType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselWageGroupType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", StaticBudgetCrwAssumpWageScaleDetRelations.VesselWageGroupTypeEntityUsingVmgIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpWageScaleDets", resetFKFields, new int[] { (int)BudgetCrwAssumpWageScaleDetFieldIndex.VmgId } );
			_vesselWageGroupType = null;
		}

		/// <summary> setups the sync logic for member _vesselWageGroupType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselWageGroupType(IEntityCore relatedEntity)
		{
			if(_vesselWageGroupType!=relatedEntity)
			{
				DesetupSyncVesselWageGroupType(true, true);
				_vesselWageGroupType = (VesselWageGroupTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", StaticBudgetCrwAssumpWageScaleDetRelations.VesselWageGroupTypeEntityUsingVmgIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'VesselWageGroupType'</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event object, containing all event data.</param>
		private void OnVesselWageGroupTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpWageScaleDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}


		
		#region Included code

		#endregion
		
	public static class MemberNames
	{
		/// <summary>Member name CrewRank</summary>
		public static readonly string CrewRank = "CrewRank";
		/// <summary>Member name Nationality</summary>
		public static readonly string Nationality = "Nationality";
		/// <summary>Member name VesselWageGroupType</summary>
		public static readonly string VesselWageGroupType = "VesselWageGroupType";
		/// <summary>Member name BudgetCrwAssumpWageScaleCosts</summary>
		public static readonly string BudgetCrwAssumpWageScaleCosts = "BudgetCrwAssumpWageScaleCosts";
		/// <summary>Member name BudgetCrwAssumpWageScaleTypesCosts</summary>
		public static readonly string BudgetCrwAssumpWageScaleTypesCosts = "BudgetCrwAssumpWageScaleTypesCosts";
	}


	#region Custom entity properties
		/// <summary>
		/// Returns a new BudgetCrwAssumpWageScaleDetRelations object.
		/// </summary>
        public static RelationClasses.BudgetCrwAssumpWageScaleDetRelations Relations
		{
			get	{ return new RelationClasses.BudgetCrwAssumpWageScaleDetRelations(); }
		}	

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpWageScaleCost' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready for use in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpWageScaleCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleCostEntityFactory))), ((IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleCosts")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleCostEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleCosts", default(RelationType)); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpWageScaleTypesCost' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready for use in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleTypesCosts
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleTypesCostEntityFactory))), ((IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleTypesCosts")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesCostEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleTypesCosts", default(RelationType)); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready for use in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), ((IEntityRelation)GetRelationsForField("CrewRank")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Nationality' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready for use in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), ((IEntityRelation)GetRelationsForField("Nationality")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselWageGroupType' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready for use in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselWageGroupType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselWageGroupTypeEntityFactory))), ((IEntityRelation)GetRelationsForField("VesselWageGroupType")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, 0, null, null, null, null, "VesselWageGroupType", RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <returns></returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the field.</summary>
		/// <returns>Dictionary with per field the custom properties</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <returns>Dictionary with per fieldname a dictionary with name-value pairs.</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary>The NatId property of the Entity BudgetCrwAssumpWageScaleDet<br/><br/></summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.NatId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.NatId, value); }		}
		
		/// <summary>The RnkId property of the Entity BudgetCrwAssumpWageScaleDet<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.RnkId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.RnkId, value); }		}
		
		/// <summary>The Rowguid property of the Entity BudgetCrwAssumpWageScaleDet<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.Rowguid, value); }		}
		
		/// <summary>The VmgId property of the Entity BudgetCrwAssumpWageScaleDet<br/><br/></summary>
		public virtual System.String VmgId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.VmgId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.VmgId, value); }		}
		
		/// <summary>The WsdCreatedBy property of the Entity BudgetCrwAssumpWageScaleDet<br/><br/></summary>
		public virtual System.String WsdCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdCreatedBy, value); }		}
		
		/// <summary>The WsdCreatedOn property of the Entity BudgetCrwAssumpWageScaleDet<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> WsdCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdCreatedOn, value); }		}
		
		/// <summary>The WsdId property of the Entity BudgetCrwAssumpWageScaleDet<br/><br/></summary>
		public virtual System.String WsdId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdId, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdId, value); }		}
		
		/// <summary>The WsdUpdatedBy property of the Entity BudgetCrwAssumpWageScaleDet<br/><br/></summary>
		public virtual System.String WsdUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdUpdatedBy, value); }		}
		
		/// <summary>The WsdUpdatedOn property of the Entity BudgetCrwAssumpWageScaleDet<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> WsdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpWageScaleDetFieldIndex.WsdUpdatedOn, value); }		}

		/// <summary>Gets the related entities of type 'BudgetCrwAssumpWageScaleCostEntity' which have to be (re)fetched on-demand</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleCostEntity))]
		public virtual EntityCollection<BudgetCrwAssumpWageScaleCostEntity> BudgetCrwAssumpWageScaleCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleCostEntity, BudgetCrwAssumpWageScaleCostEntityFactory>("BudgetCrwAssumpWageScaleDet", true, false, ref _budgetCrwAssumpWageScaleCosts); }
		}
		
		/// <summary>Gets the related entities of type 'BudgetCrwAssumpWageScaleTypesCostEntity' which have to be (re)fetched on-demand</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpWageScaleTypesCostEntity))]
		public virtual EntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity> BudgetCrwAssumpWageScaleTypesCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpWageScaleTypesCostEntity, BudgetCrwAssumpWageScaleTypesCostEntityFactory>("BudgetCrwAssumpWageScaleDet", true, false, ref _budgetCrwAssumpWageScaleTypesCosts); }
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be (re)fetched on-demand</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleDets", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'NationalityEntity' which has to be (re)fetched on-demand</summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get
			{
				return _nationality;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleDets", "Nationality", _nationality, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselWageGroupTypeEntity' which has to be (re)fetched on-demand</summary>
		[Browsable(false)]
		public virtual VesselWageGroupTypeEntity VesselWageGroupType
		{
			get
			{
				return _vesselWageGroupType;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselWageGroupType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpWageScaleDets", "VesselWageGroupType", _vesselWageGroupType, true);
				}
			}
		}
		
	// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityProperties
	// __LLBLGENPRO_USER_CODE_REGION_END
		




		/// <summary>Gets a value indicating what kind of hierarchy this instance is in.</summary>
		/// <returns>The type of hierarchy this entity instance is in.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating if this instance is a subtype of another entity.</summary>
		/// <returns>true if this Entity instance is a subtype of another entity</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity, as an integer. This is mainly for Dataservice / Web service usage.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleDetEntity; }
		}

		#endregion
		#region Custom Entity code

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		#region IValidatableEntity
		/// <summary>
		///  Fires when Validation changes. The handler determines whether it should refires based on the state of the Entity
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this BudgetCrwAssumpWageScaleDetEntity instance is valid.
		/// </summary>
		/// <remarks>
		///  Fires before Save
		/// </remarks>
		/// <value>true if this BudgetCrwAssumpWageScaleDetEntity instance is valid; otherwise, false.</value>
		public bool IsValidEntity
        {
			get { return _isValid; }
			set
			{
				if (_isValid == value)
				{
					return;
				}
				else
				{
					_isValid = value;
				}

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Triggers validation rules, will reset the IsValid flag on the entity
		/// </summary>
		/// <returns>true if entity is valid, otherwise false</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (string.IsNullOrEmpty(result)) continue;
				// Fire validation alerts
				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);

			}
			// Set global validation state
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// set modification and create by values for the entity
		/// </summary>
		private void SetAuditFields()
		{ 
			var userservice = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{ 
					if (field.EndsWith("CreatedBy"))
					{
						if (userservice.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy") )
				{
					if (userservice.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userservice.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
				SetAuditFields();
			if (!ValidateThis())
			{
				var msgs = new StringBuilder();
				if(DataErrorInfoErrorsPerField!=null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						msgs.Append(Environment.NewLine);
						msgs.Append(item.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
				 				msgs.ToString(), this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var newid = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newid;
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		#region CustomInitCode
		partial void PerformDependencyInjection();
		#endregion
	}


}
