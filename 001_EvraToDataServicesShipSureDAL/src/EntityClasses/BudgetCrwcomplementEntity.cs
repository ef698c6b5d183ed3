using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'BudgetCrwcomplement'.<br/><br/></summary>
	[Serializable]
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	public partial class BudgetCrwcomplementEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInheritance
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetConsolidatedCrewCostEntity> _budgetConsolidatedCrewCosts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity> _budgetCrewCosts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewWagesAdditionalCostEntity> _budgetCrewWagesAdditionalCosts;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity> _budgetVictualingCosts;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private CrwPayScaleYearEntity _crwPayScaleYear;
		private CrewRankEntity _crewRank;
		private NationalityEntity _nationality;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		/// <summary>
		/// The static constructor builds the custom property tables once per type. Every instance
		/// shares the same dictionaries, so a change through CustomProperties or
		/// FieldsCustomProperties affects all instances.
		/// </summary>
		static BudgetCrwcomplementEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// value passes. ValidateThis evaluates them in dictionary order.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public BudgetCrwcomplementEntity():base("BudgetCrwcomplementEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Entity Projections.</remarks>
		public BudgetCrwcomplementEntity(IEntityFields2 fields):base("BudgetCrwcomplementEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwcomplementEntity</param>
		public BudgetCrwcomplementEntity(IValidator validator):base("BudgetCrwcomplementEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="bccId">PK value for BudgetCrwcomplement which data should be fetched into this BudgetCrwcomplement object</param>
		public BudgetCrwcomplementEntity(System.String bccId) : base("BudgetCrwcomplementEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key on a new instance does not fetch anything. The entity stays new
			// until it is fetched or saved.
			this.BccId = bccId;
		}

		/// <summary> CTor</summary>
		/// <param name="bccId">PK value for BudgetCrwcomplement which data should be fetched into this BudgetCrwcomplement object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwcomplementEntity</param>
		public BudgetCrwcomplementEntity(System.String bccId, IValidator validator):base("BudgetCrwcomplementEntity")
		{
			InitClassEmpty(validator, null);
			this.BccId = bccId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwcomplementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialized instance starts with an empty rule set, so rules must be registered
			// again after deserialization.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization, the related entities and collections below are not read and
			// the fixup call is skipped. The base class then handles restoring state.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			this._budgetConsolidatedCrewCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetConsolidatedCrewCostEntity>)info.GetValue("_budgetConsolidatedCrewCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetConsolidatedCrewCostEntity>));
			this._budgetCrewCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>)info.GetValue("_budgetCrewCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>));
			this._budgetCrewWagesAdditionalCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewWagesAdditionalCostEntity>)info.GetValue("_budgetCrewWagesAdditionalCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewWagesAdditionalCostEntity>));
			this._budgetVictualingCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>)info.GetValue("_budgetVictualingCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>));
			// Event handlers are not serialized, so each restored related entity must have its
			// AfterSave subscription re-attached here. Without it, this entity would not be
			// notified when the related entity is saved.
			this._budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
			if(this._budgetBudgetOption!=null)
			{
				this._budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._crwPayScaleYear = (CrwPayScaleYearEntity)info.GetValue("_crwPayScaleYear", typeof(CrwPayScaleYearEntity));
			if(this._crwPayScaleYear!=null)
			{
				this._crwPayScaleYear.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
			if(this._crewRank!=null)
			{
				this._crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
			if(this._nationality!=null)
			{
				this._nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			// The fixup runs only after all members are restored, so it sees the complete object
			// graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A changed foreign key value detaches the matching related entity but keeps the new
			// key value; resetFKFields is false. Without this, the old related entity would stay
			// attached and contradict the key.
			switch((BudgetCrwcomplementFieldIndex)fieldIndex)
			{
				case BudgetCrwcomplementFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetCrwcomplementFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case BudgetCrwcomplementFieldIndex.PsyId:
					DesetupSyncCrwPayScaleYear(true, false);
					break;
				case BudgetCrwcomplementFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				// Fields that are not foreign keys, such as BccId or the audit fields, go to the
				// base class.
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
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "CrwPayScaleYear":
					this.CrwPayScaleYear = (CrwPayScaleYearEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "BudgetConsolidatedCrewCosts":
					this.BudgetConsolidatedCrewCosts.Add((BudgetConsolidatedCrewCostEntity)entity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)entity);
					break;
				case "BudgetCrewWagesAdditionalCosts":
					this.BudgetCrewWagesAdditionalCosts.Add((BudgetCrewWagesAdditionalCostEntity)entity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the navigator specified.</summary>
		/// <returns>Relations collection with the relations this entity has for the navigator</returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations used to map the navigator specified.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					relations.Add(BudgetCrwcomplementEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "CrwPayScaleYear":
					relations.Add(BudgetCrwcomplementEntity.Relations.CrwPayScaleYearEntityUsingPsyId);
					break;
				case "CrewRank":
					relations.Add(BudgetCrwcomplementEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "Nationality":
					relations.Add(BudgetCrwcomplementEntity.Relations.NationalityEntityUsingNatId);
					break;
				case "BudgetConsolidatedCrewCosts":
					relations.Add(BudgetCrwcomplementEntity.Relations.BudgetConsolidatedCrewCostEntityUsingBccId);
					break;
				case "BudgetCrewCosts":
					relations.Add(BudgetCrwcomplementEntity.Relations.BudgetCrewCostEntityUsingBccId);
					break;
				case "BudgetCrewWagesAdditionalCosts":
					relations.Add(BudgetCrwcomplementEntity.Relations.BudgetCrewWagesAdditionalCostEntityUsingBccId);
					break;
				case "BudgetVictualingCosts":
					relations.Add(BudgetCrwcomplementEntity.Relations.BudgetVictualingCostEntityUsingBccId);
					break;
			}

			return relations;
		}
		
		/// <summary>Checks the one-way relations for the property specified. The search performed is field based, not property based so name differences are not considered.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if performed, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the count stays zero and
			// the result always comes from the base class.
			int numberOfFoundRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfFoundRelations > 0)|| base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which is the mapped field for the navigator.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "CrwPayScaleYear":
					SetupSyncCrwPayScaleYear(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "BudgetConsolidatedCrewCosts":
					this.BudgetConsolidatedCrewCosts.Add((BudgetConsolidatedCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewWagesAdditionalCosts":
					this.BudgetCrewWagesAdditionalCosts.Add((BudgetCrewWagesAdditionalCostEntity)relatedEntity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the foreign key field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting a navigator does reset the matching foreign key field, unlike the
			// key-change path above. This leaves no dangling key to the removed entity.
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "CrwPayScaleYear":
					DesetupSyncCrwPayScaleYear(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "BudgetConsolidatedCrewCosts":
					base.PerformRelatedEntityRemoval(this.BudgetConsolidatedCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewWagesAdditionalCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrewWagesAdditionalCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetVictualingCosts":
					base.PerformRelatedEntityRemoval(this.BudgetVictualingCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on the current instance of this entity. If a dependent entity is deleted, this entity will also be deleted.</summary>
		/// <returns>List with dependent entities of this instance</returns>
		/// <remarks>Only useful in entity inheritance scenarios. When an entity is depending on another entity, it will always 
		/// be in an 1:1 relation. Deleting this entity will automatically delete any depending entity as well, resulting in the fact
		/// this method is of importance for inheritance hierarchies.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();			
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are related to the current instance of this entity and which are depending on the related entity, with referential constraint metadata in mind. Mainly of use in refetching entities.</summary>
		/// <returns>List with entities which are related to the current instance of this entity through their FK values but depend on them for
		/// existence. Example: OrderDetail depends on Order for existence and will thus be returned in this list. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists only the many-to-one entities that are actually attached. Null navigators are
			// skipped, so the list may be empty.
			List<IEntity2> toReturn = new List<IEntity2>();		
			if(this._budgetBudgetOption!=null)
			{
				toReturn.Add(this._budgetBudgetOption);
			}
			if(this._crwPayScaleYear!=null)
			{
				toReturn.Add(this._crwPayScaleYear);
			}
			if(this._crewRank!=null)
			{
				toReturn.Add(this._crewRank);
			}
			if(this._nationality!=null)
			{
				toReturn.Add(this._nationality);
			}
			return toReturn;
		}

		/// <summary>Creates a list with the EntityCollections of the all the related EntityCollections to this entity in a 1:n relation. </summary>
		/// <returns>List with collections which are related in e.g. a PK - FK relation to this entity.</returns>
		/// <remarks>Only useful in entity inheritance scenarios. The entities in the returned collections are possibly deleted when this entity
		/// is deleted. The hierarchy of the collections reflects the hierarchy of the tree of objects which are directly or indirectly related to this Entity.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading each property creates its collection when it is still null, so all four are
			// always non-null in the returned list.
			toReturn.Add(this.BudgetConsolidatedCrewCosts);
			toReturn.Add(this.BudgetCrewCosts);
			toReturn.Add(this.BudgetCrewWagesAdditionalCosts);
			toReturn.Add(this.BudgetVictualingCosts);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// These AddValue names must match the GetValue names in the deserialization
			// constructor exactly. Renaming one side breaks reading previously serialized data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
				info.AddValue("_budgetConsolidatedCrewCosts", ((_budgetConsolidatedCrewCosts!=null) && (_budgetConsolidatedCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetConsolidatedCrewCosts:null);
				info.AddValue("_budgetCrewCosts", ((_budgetCrewCosts!=null) && (_budgetCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewCosts:null);
				info.AddValue("_budgetCrewWagesAdditionalCosts", ((_budgetCrewWagesAdditionalCosts!=null) && (_budgetCrewWagesAdditionalCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewWagesAdditionalCosts:null);
				info.AddValue("_budgetVictualingCosts", ((_budgetVictualingCosts!=null) && (_budgetVictualingCosts.Count>0) && !this.MarkedForDeletion)?_budgetVictualingCosts:null);
				// Related entities of an entity marked for deletion are not serialized, so
				// deleting does not drag the graph along.
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_crwPayScaleYear", (!this.MarkedForDeletion?_crwPayScaleYear:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
			}
		
			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfoEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwcomplementRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetConsolidatedCrewCostEntity' to this entity.</summary>
		/// <returns>A filled in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetConsolidatedCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current BccId. Before a new entity's key is generated
			// on save, that value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetConsolidatedCrewCostFields.BccId, null, ComparisonOperator.Equal, this.BccId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetCrewCostEntity' to this entity.</summary>
		/// <returns>A filled in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewCostFields.BccId, null, ComparisonOperator.Equal, this.BccId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetCrewWagesAdditionalCostEntity' to this entity.</summary>
		/// <returns>A filled in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewWagesAdditionalCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrewWagesAdditionalCostFields.BccId, null, ComparisonOperator.Equal, this.BccId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetVictualingCostEntity' to this entity.</summary>
		/// <returns>A filled in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetVictualingCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetVictualingCostFields.BccId, null, ComparisonOperator.Equal, this.BccId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetBudgetOptionEntity' to this entity.</summary>
		/// <returns>A filled in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current foreign key value, not on the attached BudgetBudgetOption
			// instance. The two can differ until they are synchronised.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}		
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'CrwPayScaleYearEntity' to this entity.</summary>
		/// <returns>A filled in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwPayScaleYear()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwPayScaleYearFields.PsyId, null, ComparisonOperator.Equal, this.PsyId));
			return bucket;
		}		
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'CrewRankEntity' to this entity.</summary>
		/// <returns>A filled in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}		
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'NationalityEntity' to this entity.</summary>
		/// <returns>A filled in bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}		
		
		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcomplementEntityFactory));
		}	

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first, and these four follow in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or collections end up in the wrong fields. Nulls are enqueued as
			// they are.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetConsolidatedCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewWagesAdditionalCosts);
			collectionsQueue.Enqueue(_budgetVictualingCosts);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeues in exactly the order that AddToMemberEntityCollectionsQueue enqueued, after
			// the base class has taken its own entries.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetConsolidatedCrewCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetConsolidatedCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewWagesAdditionalCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewWagesAdditionalCostEntity>)collectionsQueue.Dequeue();
			_budgetVictualingCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has populated member entity collection queue.</summary>
		/// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated as soon as it exists, even when it is empty.
			toReturn |= (_budgetConsolidatedCrewCosts != null);
			toReturn |= (_budgetCrewCosts != null);
			toReturn |= (_budgetCrewWagesAdditionalCosts != null);
			toReturn |= (_budgetVictualingCosts != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to fill with all member entities.</param>
		/// <param name="requiredQueue">The queue with required queues to fill.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is taken from requiredQueue per collection, in the same order as the other
			// queue methods. A false flag enqueues null, so the slot positions still line up.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetConsolidatedCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetConsolidatedCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewWagesAdditionalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewWagesAdditionalCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetVictualingCostEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, referenced by their name</summary>
		/// <returns>A dictionary with the name of the referenced property mapped onto the related object, for all related data objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("CrwPayScaleYear", _crwPayScaleYear);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("BudgetConsolidatedCrewCosts", _budgetConsolidatedCrewCosts);
			toReturn.Add("BudgetCrewCosts", _budgetCrewCosts);
			toReturn.Add("BudgetCrewWagesAdditionalCosts", _budgetCrewWagesAdditionalCosts);
			toReturn.Add("BudgetVictualingCosts", _budgetVictualingCosts);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersComplete
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties = new Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>>();
			Dictionary<System.String, System.String> fieldHashtable;
			fieldHashtable = new Dictionary<System.String, System.String>();
			// One empty table is kept per mapped field. The keys must match the field names
			// exactly, or lookups by field name fail.
			_fieldsCustomProperties.Add("BccContractLength", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("BccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("BccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("BccId", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("BccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("BccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("PsyId", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name "BudgetCrwcomplements" must match the collection name on
			// the related entity. Otherwise the other side is not updated when this link is
			// removed.
			PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcomplementRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetCrwcomplements", resetFKFields, new int[] { (int)BudgetCrwcomplementFieldIndex.BudId } );
			_budgetBudgetOption = null;
		}
	
		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already attached is a no-op. Without this check, the
			// same entity would be detached and then re-attached, raising needless change events
			// and possibly clearing the key.
			if(_budgetBudgetOption==relatedEntity)
			{
				return;
			}
			// The old related entity is detached, with its key reset and it notified, before the
			// new one is stored. The property-changed handler is then never attached to two
			// entities at once.
			DesetupSyncBudgetBudgetOption(true, true);
			_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcomplementRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of related entity. Responsible for executing logic like cascading etc. when a propery of a related entity is changed</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnBudgetBudgetOptionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnBudgetBudgetOptionPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _crwPayScaleYear</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncCrwPayScaleYear(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _crwPayScaleYear, new PropertyChangedEventHandler( OnCrwPayScaleYearPropertyChanged ), "CrwPayScaleYear", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcomplementRelations.CrwPayScaleYearEntityUsingPsyIdStatic, true, signalRelatedEntity, "BudgetCrwcomplements", resetFKFields, new int[] { (int)BudgetCrwcomplementFieldIndex.PsyId } );
			_crwPayScaleYear = null;
		}
	
		/// <summary>setups the sync logic for member _crwPayScaleYear</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwPayScaleYear(IEntityCore relatedEntity)
		{
			// Same no-op guard as for the budget option: re-assigning the attached pay scale year
			// does nothing.
			if(_crwPayScaleYear==relatedEntity)
			{
				return;
			}
			DesetupSyncCrwPayScaleYear(true, true);
			_crwPayScaleYear = (CrwPayScaleYearEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _crwPayScaleYear, new PropertyChangedEventHandler( OnCrwPayScaleYearPropertyChanged ), "CrwPayScaleYear", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcomplementRelations.CrwPayScaleYearEntityUsingPsyIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of related entity. Responsible for executing logic like cascading etc. when a propery of a related entity is changed</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCrwPayScaleYearPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnCrwPayScaleYearPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcomplementRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "BudgetCrwcomplements", resetFKFields, new int[] { (int)BudgetCrwcomplementFieldIndex.RnkId } );
			_crewRank = null;
		}
	
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Same no-op guard: re-assigning the attached rank does nothing.
			if(_crewRank==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcomplementRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of related entity. Responsible for executing logic like cascading etc. when a propery of a related entity is changed</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnCrewRankPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcomplementRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "BudgetCrwcomplements", resetFKFields, new int[] { (int)BudgetCrwcomplementFieldIndex.NatId } );
			_nationality = null;
		}
	
		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			// Same no-op guard: re-assigning the attached nationality does nothing.
			if(_nationality==relatedEntity)
			{
				return;
			}
			DesetupSyncNationality(true, true);
			_nationality = (NationalityEntity)relatedEntity;
			PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwcomplementRelations.NationalityEntityUsingNatIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of related entity. Responsible for executing logic like cascading etc. when a propery of a related entity is changed</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnNationalityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnNationalityPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwcomplementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Projection callers pass in ready-made fields. Otherwise a fresh, empty field set is
			// created as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets the custom properties for this entity type.</summary>
        [Browsable(false)]
        [XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
        [Browsable(false)]
        [XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwcomplementRelations Relations
		{
			// A new relations object is built on every access. Cache it locally when using it in a
			// loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwcomplementRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetConsolidatedCrewCostEntity' which are related to this entity via a relation of type '1:n'. Used for (Inverted) Prefetch Path elements </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetConsolidatedCrewCosts
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// name. A name missing from its switch would yield an empty collection and throw here.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetConsolidatedCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetConsolidatedCrewCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetConsolidatedCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetConsolidatedCrewCostEntity, 0, null, null, null, null, "BudgetConsolidatedCrewCosts", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewCostEntity' which are related to this entity via a relation of type '1:n'. Used for (Inverted) Prefetch Path elements </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewCosts
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, 0, null, null, null, null, "BudgetCrewCosts", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrewWagesAdditionalCostEntity' which are related to this entity via a relation of type '1:n'. Used for (Inverted) Prefetch Path elements </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewWagesAdditionalCosts
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewWagesAdditionalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewWagesAdditionalCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrewWagesAdditionalCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewWagesAdditionalCostEntity, 0, null, null, null, null, "BudgetCrewWagesAdditionalCosts", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetVictualingCostEntity' which are related to this entity via a relation of type '1:n'. Used for (Inverted) Prefetch Path elements </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetVictualingCosts
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetVictualingCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetVictualingCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, 0, null, null, null, null, "BudgetVictualingCosts", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOptionEntity' which are related to this entity via a relation of type 'm:1'. Used for (Inverted) Prefetch Path elements </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwPayScaleYearEntity' which are related to this entity via a relation of type 'm:1'. Used for (Inverted) Prefetch Path elements </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwPayScaleYear
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPayScaleYearEntityFactory))), (IEntityRelation)GetRelationsForField("CrwPayScaleYear")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPayScaleYearEntity, 0, null, null, null, null, "CrwPayScaleYear", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankEntity' which are related to this entity via a relation of type 'm:1'. Used for (Inverted) Prefetch Path elements </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'NationalityEntity' which are related to this entity via a relation of type 'm:1'. Used for (Inverted) Prefetch Path elements </summary>
		/// <returns>A ready to use IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		#region Custom Entity code

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion


		/// <summary>
		/// The BccContractLength property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."BccContractLength".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Fieldname in database: 'BccContractLength'. </remarks>
		public virtual System.Nullable<System.Int32> BccContractLength
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetCrwcomplementFieldIndex.BccContractLength, false); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.BccContractLength, value); }
		}

		/// <summary>
		/// The BccCreatedBy property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."BccCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Fieldname in database: 'BccCreatedBy'. </remarks>
		public virtual System.String BccCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwcomplementFieldIndex.BccCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.BccCreatedBy, value); }
		}

		/// <summary>
		/// The BccCreatedOn property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."BccCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Fieldname in database: 'BccCreatedOn'. </remarks>
		public virtual System.Nullable<System.DateTime> BccCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwcomplementFieldIndex.BccCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.BccCreatedOn, value); }
		}

		/// <summary>
		/// The BccId property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."BccId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false.<br/>Fieldname in database: 'BccId'. </remarks>
		public virtual System.String BccId
		{
			get { return (System.String)GetValue((int)BudgetCrwcomplementFieldIndex.BccId, true); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.BccId, value); }
		}

		/// <summary>
		/// The BccUpdatedBy property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."BccUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Fieldname in database: 'BccUpdatedBy'. </remarks>
		public virtual System.String BccUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwcomplementFieldIndex.BccUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.BccUpdatedBy, value); }
		}

		/// <summary>
		/// The BccUpdatedOn property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."BccUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/>Fieldname in database: 'BccUpdatedOn'. </remarks>
		public virtual System.Nullable<System.DateTime> BccUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwcomplementFieldIndex.BccUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.BccUpdatedOn, value); }
		}

		/// <summary>
		/// The BudId property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."BudId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.<br/>Fieldname in database: 'BudId'. </remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetCrwcomplementFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.BudId, value); }
		}

		/// <summary>
		/// The NatId property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."NatId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.<br/>Fieldname in database: 'NatId'. </remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)BudgetCrwcomplementFieldIndex.NatId, true); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.NatId, value); }
		}

		/// <summary>
		/// The PsyId property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."PsyId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.<br/>Fieldname in database: 'PsyId'. </remarks>
		public virtual System.String PsyId
		{
			get { return (System.String)GetValue((int)BudgetCrwcomplementFieldIndex.PsyId, true); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.PsyId, value); }
		}

		/// <summary>
		/// The RnkId property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.<br/>Fieldname in database: 'RnkId'. </remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)BudgetCrwcomplementFieldIndex.RnkId, true); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.RnkId, value); }
		}

		/// <summary>
		/// The Rowguid property of the Entity BudgetCrwcomplement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwcomplement"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.<br/>Fieldname in database: 'Rowguid'. </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwcomplementFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwcomplementFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetConsolidatedCrewCostEntity' which has to be handled as an entity collection. 
		/// Due to the fact that a single entity can be contained in multiple entity collections, an event is thrown when the content of the collection changes.
		/// E.g. when adding an entity to the collection, the entity collections will not be automatically refreshed with refetched data from the persistent storage.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetConsolidatedCrewCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetConsolidatedCrewCostEntity> BudgetConsolidatedCrewCosts
		{
			// The collection is created the first time it is read. After that, serialization and
			// HasPopulatedMemberEntityCollections treat it as present.
			get { return GetOrCreateEntityCollection<BudgetConsolidatedCrewCostEntity, BudgetConsolidatedCrewCostEntityFactory>("BudgetCrwcomplement", true, false, ref _budgetConsolidatedCrewCosts); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrewCostEntity' which has to be handled as an entity collection. 
		/// Due to the fact that a single entity can be contained in multiple entity collections, an event is thrown when the content of the collection changes.
		/// E.g. when adding an entity to the collection, the entity collections will not be automatically refreshed with refetched data from the persistent storage.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrewCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity> BudgetCrewCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewCostEntity, BudgetCrewCostEntityFactory>("BudgetCrwcomplement", true, false, ref _budgetCrewCosts); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrewWagesAdditionalCostEntity' which has to be handled as an entity collection. 
		/// Due to the fact that a single entity can be contained in multiple entity collections, an event is thrown when the content of the collection changes.
		/// E.g. when adding an entity to the collection, the entity collections will not be automatically refreshed with refetched data from the persistent storage.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrewWagesAdditionalCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewWagesAdditionalCostEntity> BudgetCrewWagesAdditionalCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewWagesAdditionalCostEntity, BudgetCrewWagesAdditionalCostEntityFactory>("BudgetCrwcomplement", true, false, ref _budgetCrewWagesAdditionalCosts); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetVictualingCostEntity' which has to be handled as an entity collection. 
		/// Due to the fact that a single entity can be contained in multiple entity collections, an event is thrown when the content of the collection changes.
		/// E.g. when adding an entity to the collection, the entity collections will not be automatically refreshed with refetched data from the persistent storage.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetVictualingCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity> BudgetVictualingCosts
		{
			get { return GetOrCreateEntityCollection<BudgetVictualingCostEntity, BudgetVictualingCostEntityFactory>("BudgetCrwcomplement", true, false, ref _budgetVictualingCosts); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be handled as an assoiciated entity, not as a 
		/// collection. </summary>
		/// <remarks>Due to the fact that this entity can be contained in multiple entity collections, an event is thrown when the content of the 
		/// collection changes. E.g. when adding an entity to the collection, the entity collections will not be automatically refreshed with 
		/// refetched data from the persistent storage. </remarks>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get	{ return _budgetBudgetOption; }
			// While deserializing, the link is wired directly, because the full navigator logic
			// would signal the related side before the graph is complete. At other times,
			// SetSingleRelatedEntityNavigator keeps both sides in step.
			set { if(this.IsDeserializing) { SetupSyncBudgetBudgetOption(value); } else { SetSingleRelatedEntityNavigator(value, "BudgetCrwcomplements", "BudgetBudgetOption", _budgetBudgetOption, true); }}
		}

		/// <summary>Gets / sets related entity of type 'CrwPayScaleYearEntity' which has to be handled as an assoiciated entity, not as a 
		/// collection. </summary>
		/// <remarks>Due to the fact that this entity can be contained in multiple entity collections, an event is thrown when the content of the 
		/// collection changes. E.g. when adding an entity to the collection, the entity collections will not be automatically refreshed with 
		/// refetched data from the persistent storage. </remarks>
		[Browsable(false)]
		public virtual CrwPayScaleYearEntity CrwPayScaleYear
		{
			get	{ return _crwPayScaleYear; }
			// Same split as the budget option setter: direct wiring during deserialization, full
			// navigator logic otherwise.
			set { if(this.IsDeserializing) { SetupSyncCrwPayScaleYear(value); } else { SetSingleRelatedEntityNavigator(value, "BudgetCrwcomplements", "CrwPayScaleYear", _crwPayScaleYear, true); }}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be handled as an assoiciated entity, not as a 
		/// collection. </summary>
		/// <remarks>Due to the fact that this entity can be contained in multiple entity collections, an event is thrown when the content of the 
		/// collection changes. E.g. when adding an entity to the collection, the entity collections will not be automatically refreshed with 
		/// refetched data from the persistent storage. </remarks>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get	{ return _crewRank; }
			// Same split as the budget option setter: direct wiring during deserialization, full
			// navigator logic otherwise.
			set { if(this.IsDeserializing) { SetupSyncCrewRank(value); } else { SetSingleRelatedEntityNavigator(value, "BudgetCrwcomplements", "CrewRank", _crewRank, true); }}
		}

		/// <summary>Gets / sets related entity of type 'NationalityEntity' which has to be handled as an assoiciated entity, not as a 
		/// collection. </summary>
		/// <remarks>Due to the fact that this entity can be contained in multiple entity collections, an event is thrown when the content of the 
		/// collection changes. E.g. when adding an entity to the collection, the entity collections will not be automatically refreshed with 
		/// refetched data from the persistent storage. </remarks>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get	{ return _nationality; }
			// Same split as the budget option setter: direct wiring during deserialization, full
			// navigator logic otherwise.
			set { if(this.IsDeserializing) { SetupSyncNationality(value); } else { SetSingleRelatedEntityNavigator(value, "BudgetCrwcomplements", "Nationality", _nationality, true); }}
		}


		/// <summary>Returns the hierarchy type of this entity, which has to be overriden by generated entity implementations which are in a hierarchy of some sort (Entity Splitting or Subtypes). The value of this read-only property points to an entry in the
		/// enum <see cref="SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType"/>.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }	
		}

		/// <summary> Returns the value object which represents the entity type for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity; }
		}

		/// <summary>Executes additional initialization work right after the CTor of this object has finished its work</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom IDataErrorInfo Support
		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips. Repeated validations
				// with the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A non-empty message marks that field as in error and raises
		/// a property change so bound views refresh. A null or empty message means the rule passed.
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only add errors here and never clear them. A field error set earlier, by
			// another rule or by SetRelatedEntityFieldError, still makes the entity invalid.
			foreach (var validationRule in _validationRules)
			{
				var message = validationRule.Value();
				if (!String.IsNullOrEmpty(message))
				{
					this.SetEntityFieldError(validationRule.Key, message, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The result reflects every field error currently held, not just those from this run.
			// With no rules and no errors, the entity counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion

		#region Custom Audited Support
		/// <summary>
		/// Provides population of auditing fields if fields are available within the derrived entity context.
		/// This action is performed within the OnBeforeEntitySave method.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A save made
			// before the locator is configured fails here, before validation runs.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Bcc ones.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// Created fields are written only on the first save of a new entity. Updated
				// fields are written on every save, including that first one, so a new row gets
				// matching created and updated stamps.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// kept rather than cleared. The timestamp is still written.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Values from servers in
						// different time zones are not directly comparable.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null UserId leaves the previous UpdatedBy in place,
					// while UpdatedOn below still moves forward.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

        #region Custom Auditing support

        // When true, the audit fields are not populated on save.
        public bool ByPassAutoAuditing { get; set; }

        protected override void  OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing leaves all four audit fields exactly as the caller set
            // them, on inserts and updates alike.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are stamped, so rules see the final
            // created/updated values. It runs before key generation, so rules still see a null key
            // on a new entity. Any failure stops the save by throwing.
            if (!ValidateThis())
            {
                // Each error message goes on its own line after the fixed heading. Two field
                // errors "A" and "B" give: heading, newline, newline, "A", newline, "B".
                var builder = new System.Text.StringBuilder();
                // ValidateThis can report invalid while the per-field error dictionary is null. In
                // that case the exception carries the heading only.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException(("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString()), this);
            }

            // A key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key field, that field is a string, its current value is null, and the
            // generator accepts this entity. Otherwise the key is left as it is. A key that was
            // already assigned is never overwritten.
            if (IsNew)
		    {
                // A new entity with a single, empty string primary key gets its key from the custom
                // primary key generator.

                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only null triggers generation. Any assigned string value, including one
                        // the caller set on purpose, is kept.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides per entity whether this type uses its key
                            // scheme. When it returns false, the key stays null and the insert
                            // goes ahead with it.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Custom Entity Pushes
        /// <summary>
        /// Lets other code push an error onto a field of this entity. The property change
        /// notification makes bound views show the error at once. The error then counts toward
        /// ValidateThis and can block the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion
    }
}
