using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetTechnicalLubeOil'.<br/><br/></summary>
	[Serializable()]
	public class BudgetTechnicalLubeOilEntity : CommonEntityBase
		
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilAeDetEntity> _budgetLubeOilAeDets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilLoAnalysiEntity> _budgetLubeOilLoAnalysis;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilMeDetEntity> _budgetLubeOilMeDets;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static BudgetTechnicalLubeOilEntity()
		{
			// The static custom property maps are built once per type, before any instance exists.
			// Every instance shares them.
			SetupCustomPropertyHashtables();
		}



	

		/// <summary>
		/// Rules are keyed by field name. ValidateThis reports a failing rule against that key, so
		/// each key should be a real field name.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty map per mapped field. The names must match the field names
			// exactly, because lookups are by string.
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// LubAchLoadFactAtPort is decimal(6,4), so values run up to 99.9999. For example,
			// 0.8500 keeps four decimals.
			_fieldsCustomProperties.Add("LubAchLoadFactAtPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubAchLoadFactAtSea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubAeMaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubAeMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubAeModel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// LubAeNcrratingPercent is decimal(5,2), so it holds at most 999.99, for example
			// 85.00.
			_fieldsCustomProperties.Add("LubAeNcrratingPercent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubAeTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubDaysAtSea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubDelTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubGensetAtPort", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubGensetAtSea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubLoCostPerSample", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubLoTestPerYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubLoTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubMeMaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubMeMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubMeModel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubMeNumOfStrokes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubMeTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubNoOfEngine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// LubNotes is an unbounded varchar and is not nullable in the table, so a save needs a
			// non-null string.
			_fieldsCustomProperties.Add("LubNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubOthTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LubUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The Rowguid maps to a non-nullable uniqueidentifier. A new entity whose value is
			// never set carries Guid.Empty.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Constructors
		///<summary> CTor</summary>
		public BudgetTechnicalLubeOilEntity():base("BudgetTechnicalLubeOilEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetTechnicalLubeOilEntity(IEntityFields2 fields):base("BudgetTechnicalLubeOilEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetTechnicalLubeOilEntity</param>
		public BudgetTechnicalLubeOilEntity(IValidator validator):base("BudgetTechnicalLubeOilEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="lubId">PK value for BudgetTechnicalLubeOil which data should be fetched into this BudgetTechnicalLubeOil object</param>
		public BudgetTechnicalLubeOilEntity(System.String lubId):base("BudgetTechnicalLubeOilEntity")
		{
			InitClassEmpty(null, null);
			// Setting LubId marks this as an entity for that key. It does not fetch anything; an
			// adapter fetch must follow.
			this.LubId = lubId;
		}

		/// <summary> CTor</summary>
		/// <param name="lubId">PK value for BudgetTechnicalLubeOil which data should be fetched into this BudgetTechnicalLubeOil object</param>
		/// <param name="validator">The custom validator object for this BudgetTechnicalLubeOilEntity</param>
		public BudgetTechnicalLubeOilEntity(System.String lubId, IValidator validator):base("BudgetTechnicalLubeOilEntity")
		{
			InitClassEmpty(validator, null);
			this.LubId = lubId;
		}

		/// <summary> Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetTechnicalLubeOilEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A readonly field initializer does not run when deserialization goes through this
			// constructor. The validation rule map is therefore recreated here, so ValidateThis
			// never sees a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, related data travels through the member-collections queue
			// instead of SerializationInfo. The reads below must then be skipped, because the
			// matching keys were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetLubeOilAeDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilAeDetEntity>)info.GetValue("_budgetLubeOilAeDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilAeDetEntity>));
				_budgetLubeOilLoAnalysis = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilLoAnalysiEntity>)info.GetValue("_budgetLubeOilLoAnalysis", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilLoAnalysiEntity>));
				_budgetLubeOilMeDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilMeDetEntity>)info.GetValue("_budgetLubeOilMeDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilMeDetEntity>));
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				// A deserialized budget option is re-hooked to AfterSave, because event
				// subscriptions are not carried across serialization.
				if(_budgetBudgetOption!=null)
				{
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup must run after all related members are restored, so that field info
				// and relations can be rebuilt against them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		#region Private Methods




		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing BudId unhooks the loaded BudgetBudgetOption, because it no longer matches
			// the key. The FK field itself is not reset, since the caller just set it.
			switch((BudgetTechnicalLubeOilFieldIndex)fieldIndex)
			{
				case BudgetTechnicalLubeOilFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// These names must match GetRelationsForField, SetRelatedEntity,
				// UnsetRelatedEntity and MemberNames. A name found in none of them falls through
				// to OnSetRelatedEntityProperty.
				case "BudgetBudgetOption":
					// Setting the option goes through the property, so the BudId sync and the
					// reverse navigator are applied.
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "BudgetLubeOilAeDets":
					// Collections are appended to, never replaced. Adding the same entity twice is
					// left to the collection.
					this.BudgetLubeOilAeDets.Add((BudgetLubeOilAeDetEntity)entity);
					break;
				case "BudgetLubeOilLoAnalysis":
					this.BudgetLubeOilLoAnalysis.Add((BudgetLubeOilLoAnalysiEntity)entity);
					break;
				case "BudgetLubeOilMeDets":
					this.BudgetLubeOilMeDets.Add((BudgetLubeOilMeDetEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field of type 'entity' with name 'fieldName'.</summary>
		/// <param name="fieldName">Name of the field of which the relations collection is required.</param>
		/// <returns>The relation collection for the field of type 'entity' with the field name specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations collection for the field of type 'entity' with name 'fieldName'. Static to be used in prefetch path APIs.</summary>
		/// <param name="fieldName">Name of the field of which the relations collection is required.</param>
		/// <returns>The relation collection for the field of type 'entity' with the field name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not an exception. The prefetch
			// properties index [0], so they depend on every name listed here being matched.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetLubeOilAeDets":
					toReturn.Add(Relations.BudgetLubeOilAeDetEntityUsingLubId);
					break;
				case "BudgetLubeOilLoAnalysis":
					toReturn.Add(Relations.BudgetLubeOilLoAnalysiEntityUsingLubId);
					break;
				case "BudgetLubeOilMeDets":
					toReturn.Add(Relations.BudgetLubeOilMeDetEntityUsingLubId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether the instance is in a hierarchy. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if it is in a hierarchy, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity adds no one-way relations of its own, so the answer is always the base
			// class's. The counter stays 0.
			int numberOfOneWayRelations = 0;
			if(propertyName != null)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			// This branch is reached only for a null property name.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity is set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "BudgetLubeOilAeDets":
					this.BudgetLubeOilAeDets.Add((BudgetLubeOilAeDetEntity)relatedEntity);
					break;
				case "BudgetLubeOilLoAnalysis":
					this.BudgetLubeOilLoAnalysis.Add((BudgetLubeOilLoAnalysiEntity)relatedEntity);
					break;
				case "BudgetLubeOilMeDets":
					this.BudgetLubeOilMeDets.Add((BudgetLubeOilMeDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity (if any) referenced by the specified field.</summary>
		/// <param name="relatedEntity">Entity that is unset as a related entity.</param>
		/// <param name="fieldName">Name assigned to the field mapping for which the related entity is to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> [signal related entity many to one].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					// Here the related option goes away, so BudId is reset as well (resetFKFields
					// true). The option is not signalled back, because it started the unset.
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "BudgetLubeOilAeDets":
					// PerformRelatedEntityRemoval removes the child from the matching collection.
					// The flag controls whether the child is told to drop its side too.
					this.PerformRelatedEntityRemoval(this.BudgetLubeOilAeDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetLubeOilLoAnalysis":
					this.PerformRelatedEntityRemoval(this.BudgetLubeOilLoAnalysis, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetLubeOilMeDets":
					this.PerformRelatedEntityRemoval(this.BudgetLubeOilMeDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entities this entity depends on, as in, entities of which this entity directly depends on. </summary>
		/// <returns>List with all entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The three detail collections refer to this row by LubId. They are reached through
			// the member collections, not through this list, so it is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on this entity, as in, entities which directly depend on this entity </summary>
		/// <returns>List with all entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The budget option is listed here as the entity this one depends on when ordering
			// saves, so the option is saved before this row's BudId is written.
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entity collections stored as member variables in this entity, ready for m:n fetches</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetLubeOilAeDets);
			toReturn.Add(this.BudgetLubeOilLoAnalysis);
			toReturn.Add(this.BudgetLubeOilMeDets);
			return toReturn;
		}
		#endregion

		#region Custom Serializer logic
		/// <summary> Populates the object with data for serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Collections are written only when they are non-null and non-empty. An entity marked
			// for deletion writes null for every relation, so a deleted entity never carries its
			// graph across the wire. The deserializing constructor reads the same four keys in
			// this order.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetLubeOilAeDets", ((_budgetLubeOilAeDets!=null) && (_budgetLubeOilAeDets.Count>0) && !this.MarkedForDeletion)?_budgetLubeOilAeDets:null);
				info.AddValue("_budgetLubeOilLoAnalysis", ((_budgetLubeOilLoAnalysis!=null) && (_budgetLubeOilLoAnalysis.Count>0) && !this.MarkedForDeletion)?_budgetLubeOilLoAnalysis:null);
				info.AddValue("_budgetLubeOilMeDets", ((_budgetLubeOilMeDets!=null) && (_budgetLubeOilMeDets.Count>0) && !this.MarkedForDeletion)?_budgetLubeOilMeDets:null);
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this Entity with other entities, as well as the opposite relations ( relations defined in other entities with this entity as the target ) </summary>
		/// <returns> List with all relations for this Entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// This includes relations defined on other entities that target this one.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetTechnicalLubeOilRelations().GetAllRelations();
		}

		
		/// <summary> Retrieves all related entities of type 'BudgetLubeOilAeDetEntity' using a relation of type '1:n'.</summary>
		/// <returns>RelationPredicateBucket instance which can be used to execute filtered fetches on the database.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetLubeOilAeDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current LubId. If LubId is still null because no key
			// has been generated before the save, the filter compares to null and matches no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetLubeOilAeDetFields.LubId, null,ComparisonOperator.Equal, this.LubId));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'BudgetLubeOilLoAnalysiEntity' using a relation of type '1:n'.</summary>
		/// <returns>RelationPredicateBucket instance which can be used to execute filtered fetches on the database.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetLubeOilLoAnalysis()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetLubeOilLoAnalysiFields.LubId, null,ComparisonOperator.Equal, this.LubId));
			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'BudgetLubeOilMeDetEntity' using a relation of type '1:n'.</summary>
		/// <returns>RelationPredicateBucket instance which can be used to execute filtered fetches on the database.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetLubeOilMeDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetLubeOilMeDetFields.LubId, null,ComparisonOperator.Equal, this.LubId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'BudgetBudgetOptionEntity' using a relation of type 'm:1'.</summary>
		/// <returns>RelationPredicateBucket instance which can be used to execute filtered fetches on the database.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter keys on BudId. BudId is a fixed-length nchar(10), so shorter values are
			// compared as the database pads them.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.BudId, null,ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

			


		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so repeated calls return the same instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalLubeOilEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue (so they can be added to the dependency tree properly).</summary>
		/// <remarks> This method is used for collections in which this entity is the source in the relation, not the target</remarks>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: AeDets,
			// then LoAnalysis, then MeDets. Reordering any one of these lists puts collections
			// into the wrong members and breaks the casts.
			collectionsQueue.Enqueue(_budgetLubeOilAeDets);
			collectionsQueue.Enqueue(_budgetLubeOilLoAnalysis);
			collectionsQueue.Enqueue(_budgetLubeOilMeDets);
		}

		/// <summary> Gets the member collections from the queue (during deserialization). Only the ones which were not empty at serialization time were serialized, so this
		/// method will only read the collections out of the queue which were not empty.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its collections first, so this class's three entries sit
			// after them in the queue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetLubeOilAeDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilAeDetEntity>) collectionsQueue.Dequeue();
			_budgetLubeOilLoAnalysis = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilLoAnalysiEntity>) collectionsQueue.Dequeue();
			_budgetLubeOilMeDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilMeDetEntity>) collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member collections, requiring processing.</summary>
		/// <returns>true if this entity has populated member collections, requiring processing; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it is empty. Reading a
			// collection property creates it, so a single read makes this return true.
			toReturn |= (_budgetLubeOilAeDets != null);
			toReturn |= (_budgetLubeOilLoAnalysis != null);
			toReturn |= (_budgetLubeOilMeDets != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue for use with determining the save order of related entities (which aren't in an hierarchy).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue says whether that collection was serialized. False
			// enqueues null, keeping later positions aligned. Three flags are consumed here, in
			// the same order as above.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilAeDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilAeDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilLoAnalysiEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilLoAnalysiEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilMeDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilMeDetEntityFactory))) : null);
		}
		/// <summary> Gets the related data, of related entities which have been incorporated directly into this entity's data, e.g. TypedView Fields. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Entries may be null when a relation was never loaded or accessed. Consumers must
			// expect null values under every key.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("BudgetLubeOilAeDets", _budgetLubeOilAeDets);
			toReturn.Add("BudgetLubeOilLoAnalysis", _budgetLubeOilLoAnalysis);
			toReturn.Add("BudgetLubeOilMeDets", _budgetLubeOilMeDets);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the init-complete hook, so injected services are available
			// inside it.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name on the option is "BudgetTechnicalLubeOils". The field
			// index array ties the reset to BudId only. The member is set to null afterwards,
			// whatever the detach did.
			this.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalLubeOilRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetTechnicalLubeOils", resetFKFields, new int[] { (int)BudgetTechnicalLubeOilFieldIndex.BudId } );
			_budgetBudgetOption = null;
		}

		/// <summary> Sets up the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Assigning a different one first
			// detaches the old option with a full signal and a BudId reset, then attaches the new
			// one.
			if(_budgetBudgetOption!=relatedEntity)
			{
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetTechnicalLubeOilRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the option is mirrored here, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetTechnicalLubeOilEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must exist before the validator and class members are set,
			// because dependency injection and the init hooks may read fields.
			OnInitializing();
			// A null fields argument gives a fresh, empty field set, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		#region Class Property Declarations

		/// <summary> Gets the versioned instance of EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetTechnicalLubeOilRelations. Only use instance if you want to do something with the relation classes, not get an instance of a relationship.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetTechnicalLubeOilRelations Relations
		{
			// A new relations object is created on every access. Cache it in a local when it is
			// used in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetTechnicalLubeOilRelations(); }
		}

		/// <summary>Returns the hashtable with custom properties for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a subelement about the related entity BudgetLubeOilAeDetEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetLubeOilAeDets
		{
			// The relation is looked up by the literal "BudgetLubeOilAeDets". If the case label in
			// GetRelationsForField is renamed without this literal, indexing [0] throws
			// ArgumentOutOfRange.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilAeDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilAeDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetLubeOilAeDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalLubeOilEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilAeDetEntity, 0, null, null, null, null, "BudgetLubeOilAeDets", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		
		/// <summary>Returns a prefetch path element which can be used by a subelement about the related entity BudgetLubeOilLoAnalysiEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetLubeOilLoAnalysis
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilLoAnalysiEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilLoAnalysiEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetLubeOilLoAnalysis")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalLubeOilEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilLoAnalysiEntity, 0, null, null, null, null, "BudgetLubeOilLoAnalysis", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		
		/// <summary>Returns a prefetch path element which can be used by a subelement about the related entity BudgetLubeOilMeDetEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetLubeOilMeDets
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilMeDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilMeDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetLubeOilMeDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalLubeOilEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilMeDetEntity, 0, null, null, null, null, "BudgetLubeOilMeDets", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}
		
		/// <summary>Returns a prefetch path element which can be used by a subelement about the related entity BudgetBudgetOptionEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			// The budget option path is many-to-one, so it uses a non-generic collection and the
			// option entity factory.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalLubeOilEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		/// <summary>
		/// Hidden from designers and XML serialization, because it only exposes the shared static
		/// map.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns the hashtable with hashtables for the field custom properties for this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The BudId property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."BudId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 10<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.BudId<br/></remarks>
		public virtual System.String BudId
		{ 
			// BudId is part of the key in the mapping and cannot be null. Changing it triggers the
			// FK desync above.
			get { return (System.String)GetValue((int)BudgetTechnicalLubeOilFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.BudId, value);}
		}

		/// <summary>The LubAchLoadFactAtPort property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubAchLoadFactAtPort"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubAchLoadFactAtPort<br/></remarks>
		public virtual Nullable<System.Decimal> LubAchLoadFactAtPort
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAchLoadFactAtPort, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAchLoadFactAtPort, value);}
		}

		/// <summary>The LubAchLoadFactAtSea property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubAchLoadFactAtSea"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubAchLoadFactAtSea<br/></remarks>
		public virtual Nullable<System.Decimal> LubAchLoadFactAtSea
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAchLoadFactAtSea, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAchLoadFactAtSea, value);}
		}

		/// <summary>The LubAeMaker property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubAeMaker"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 50<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubAeMaker<br/></remarks>
		public virtual System.String LubAeMaker
		{ 
			get { return (System.String)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeMaker, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeMaker, value);}
		}

		/// <summary>The LubAeMcr property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubAeMcr"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubAeMcr<br/></remarks>
		public virtual Nullable<System.Decimal> LubAeMcr
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeMcr, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeMcr, value);}
		}

		/// <summary>The LubAeModel property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubAeModel"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 50<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubAeModel<br/></remarks>
		public virtual System.String LubAeModel
		{ 
			get { return (System.String)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeModel, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeModel, value);}
		}

		/// <summary>The LubAeNcrratingPercent property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubAeNCRRatingPercent"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubAeNcrratingPercent<br/></remarks>
		public virtual Nullable<System.Decimal> LubAeNcrratingPercent
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeNcrratingPercent, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeNcrratingPercent, value);}
		}

		/// <summary>The LubAeTotal property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubAeTotal"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubAeTotal<br/></remarks>
		public virtual Nullable<System.Decimal> LubAeTotal
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeTotal, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubAeTotal, value);}
		}

		/// <summary>The LubCreatedBy property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 50<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubCreatedBy<br/></remarks>
		public virtual System.String LubCreatedBy
		{ 
			get { return (System.String)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubCreatedBy, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubCreatedBy, value);}
		}

		/// <summary>The LubCreatedOn property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubCreatedOn<br/></remarks>
		public virtual Nullable<System.DateTime> LubCreatedOn
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubCreatedOn, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubCreatedOn, value);}
		}

		/// <summary>The LubDaysAtSea property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubDaysAtSea"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubDaysAtSea<br/></remarks>
		public virtual Nullable<System.Int32> LubDaysAtSea
		{ 
			// Nullable: null means not entered, and is not the same as 0 days.
			get { return (Nullable<System.Int32>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubDaysAtSea, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubDaysAtSea, value);}
		}

		/// <summary>The LubDelTotal property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubDelTotal"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubDelTotal<br/></remarks>
		public virtual Nullable<System.Decimal> LubDelTotal
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubDelTotal, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubDelTotal, value);}
		}

		/// <summary>The LubGensetAtPort property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubGensetAtPort"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubGensetAtPort<br/></remarks>
		public virtual Nullable<System.Decimal> LubGensetAtPort
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubGensetAtPort, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubGensetAtPort, value);}
		}

		/// <summary>The LubGensetAtSea property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubGensetAtSea"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubGensetAtSea<br/></remarks>
		public virtual Nullable<System.Decimal> LubGensetAtSea
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubGensetAtSea, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubGensetAtSea, value);}
		}

		/// <summary>The LubId property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 20<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubId<br/></remarks>
		public virtual System.String LubId
		{ 
			// LubId holds up to 20 characters. When it is null on a new entity, OnBeforeEntitySave
			// may fill it with a generated key.
			get { return (System.String)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubId, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubId, value);}
		}

		/// <summary>The LubLoCostPerSample property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubLoCostPerSample"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubLoCostPerSample<br/></remarks>
		public virtual Nullable<System.Decimal> LubLoCostPerSample
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubLoCostPerSample, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubLoCostPerSample, value);}
		}

		/// <summary>The LubLoTestPerYear property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubLoTestPerYear"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubLoTestPerYear<br/></remarks>
		public virtual Nullable<System.Int32> LubLoTestPerYear
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubLoTestPerYear, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubLoTestPerYear, value);}
		}

		/// <summary>The LubLoTotal property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubLoTotal"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubLoTotal<br/></remarks>
		public virtual Nullable<System.Decimal> LubLoTotal
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubLoTotal, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubLoTotal, value);}
		}

		/// <summary>The LubMeMaker property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubMeMaker"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 50<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubMeMaker<br/></remarks>
		public virtual System.String LubMeMaker
		{ 
			get { return (System.String)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeMaker, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeMaker, value);}
		}

		/// <summary>The LubMeMcr property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubMeMcr"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubMeMcr<br/></remarks>
		public virtual Nullable<System.Decimal> LubMeMcr
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeMcr, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeMcr, value);}
		}

		/// <summary>The LubMeModel property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubMeModel"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 50<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubMeModel<br/></remarks>
		public virtual System.String LubMeModel
		{ 
			get { return (System.String)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeModel, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeModel, value);}
		}

		/// <summary>The LubMeNumOfStrokes property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubMeNumOfStrokes"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubMeNumOfStrokes<br/></remarks>
		public virtual Nullable<System.Decimal> LubMeNumOfStrokes
		{ 
			// Although it is a count by name, LubMeNumOfStrokes is decimal(8,1), so fractional
			// values such as 2.5 are accepted.
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeNumOfStrokes, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeNumOfStrokes, value);}
		}

		/// <summary>The LubMeTotal property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubMeTotal"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubMeTotal<br/></remarks>
		public virtual Nullable<System.Decimal> LubMeTotal
		{ 
			// LubMeTotal is decimal(10,1), wider than the other totals at decimal(8,1). The other
			// totals are limited to 9999999.9.
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeTotal, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubMeTotal, value);}
		}

		/// <summary>The LubNoOfEngine property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubNoOfEngine"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubNoOfEngine<br/></remarks>
		public virtual Nullable<System.Int32> LubNoOfEngine
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubNoOfEngine, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubNoOfEngine, value);}
		}

		/// <summary>The LubNotes property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubNotes"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 2147483647<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubNotes<br/></remarks>
		public virtual System.String LubNotes
		{ 
			get { return (System.String)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubNotes, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubNotes, value);}
		}

		/// <summary>The LubOthTotal property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubOthTotal"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubOthTotal<br/></remarks>
		public virtual Nullable<System.Decimal> LubOthTotal
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubOthTotal, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubOthTotal, value);}
		}

		/// <summary>The LubUpdatedBy property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 50<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubUpdatedBy<br/></remarks>
		public virtual System.String LubUpdatedBy
		{ 
			get { return (System.String)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubUpdatedBy, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubUpdatedBy, value);}
		}

		/// <summary>The LubUpdatedOn property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."LubUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.LubUpdatedOn<br/></remarks>
		public virtual Nullable<System.DateTime> LubUpdatedOn
		{ 
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetTechnicalLubeOilFieldIndex.LubUpdatedOn, false); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.LubUpdatedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity BudgetTechnicalLubeOil<br/><br/></summary>
		/// <remarks><br/>Mapped on  table field: "BudgetTechnicalLubeOil"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0<br/>Properties with this property type mapped on this field type: BudgetTechnicalLubeOilEntity.Rowguid<br/></remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)BudgetTechnicalLubeOilFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetTechnicalLubeOilFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'BudgetLubeOilAeDetEntity' which has to be captured through the related entity collection property 'BudgetLubeOilAeDets'<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetLubeOilAeDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilAeDetEntity> BudgetLubeOilAeDets
		{
			// Reading this property creates the collection on first access, so it never returns
			// null. The "BudgetTechnicalLubeOil" name is the navigator on the child that points
			// back here.
			get { return GetOrCreateEntityCollection<BudgetLubeOilAeDetEntity, BudgetLubeOilAeDetEntityFactory>("BudgetTechnicalLubeOil", true, false, ref _budgetLubeOilAeDets);	}
		}


		/// <summary>Gets / sets related entity of type 'BudgetLubeOilLoAnalysiEntity' which has to be captured through the related entity collection property 'BudgetLubeOilLoAnalysis'<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetLubeOilLoAnalysiEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilLoAnalysiEntity> BudgetLubeOilLoAnalysis
		{
			get { return GetOrCreateEntityCollection<BudgetLubeOilLoAnalysiEntity, BudgetLubeOilLoAnalysiEntityFactory>("BudgetTechnicalLubeOil", true, false, ref _budgetLubeOilLoAnalysis);	}
		}


		/// <summary>Gets / sets related entity of type 'BudgetLubeOilMeDetEntity' which has to be captured through the related entity collection property 'BudgetLubeOilMeDets'<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetLubeOilMeDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilMeDetEntity> BudgetLubeOilMeDets
		{
			get { return GetOrCreateEntityCollection<BudgetLubeOilMeDetEntity, BudgetLubeOilMeDetEntityFactory>("BudgetTechnicalLubeOil", true, false, ref _budgetLubeOilMeDets);	}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be captured through the related entity property 'BudgetBudgetOption'<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get	{ return _budgetBudgetOption; }
			// During deserialization only the local sync is wired up, because the other side is
			// being rebuilt too. Outside deserialization, assignment goes through the navigator so
			// that the option's BudgetTechnicalLubeOils collection and BudId stay in step.
			set { if(this.IsDeserializing) { SetupSyncBudgetBudgetOption(value);	} else { SetSingleRelatedEntityNavigator(value, "BudgetTechnicalLubeOils", "BudgetBudgetOption", _budgetBudgetOption, true); }}
		}


		/// <summary> Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Returns true if this entity is a subtype of another entity. Only then the property LLBLGenProRelatedEntityTypeIfSubType is set.</summary> 
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalLubeOilEntity; } }

		#endregion

		/// <summary>Method which is called when the entity is initialized.</summary> 
		protected override void OnInitialized()
		{
			// This is the hook for work once fields and members exist. It currently adds nothing
			// to the base.
			base.OnInitialized();


			
		}

	
		/// <summary>
		/// Occurs when [IS valid changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// Gets/sets whether this instance's is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value twice raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is copied to a local first, so an unsubscribe on another thread
					// between the null check and the call cannot cause a null reference.
					var handler = ValidationChanged;
					if (handler != null) { handler(this, EventArgs.Empty); }
				}
			}
		}

		public bool ValidateThis()
		{
		    // Each rule returns an error text, or null/empty when it passes. Passing rules do not
		    // clear errors set earlier, so a field error stays until something else resets it.
		    foreach (var validation in _validationRules)
			{
				string result = validation.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validation.Key,result, false);
					OnPropertyChanged(validation.Key);
				}
			}

			// The result reflects every field error on the entity, not only the ones the rules
			// just set. That includes errors added through SetRelatedEntityFieldError. No errors,
			// or no error dictionary at all, counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the Common Service Locator on every save. That
			// means a locator must be configured before any entity is saved with auditing on.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			// Audit fields are found by name suffix, not by a fixed field index. For example,
			// "LubCreatedBy" matches "CreatedBy" and "LubUpdatedOn" matches "UpdatedOn". Renaming
			// one of these fields so its suffix changes will silently stop it from being stamped.
			var members = this.Fields.GetFieldNames();

			foreach (var member in members)
			{
				// The Created* fields are written only while the entity is new. The Updated*
				// fields are written on every save, including the first one, so a new row gets the
				// same user and close timestamps in both pairs.
				if (this.IsNew)
				{
					if (member.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place.
						// LubCreatedBy is a non-nullable varchar(50), so a new row with no user
						// relies on a value the caller has set.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[member].CurrentValue = contextUser.GetCurrentUser().UserId;
						}

					}

					if (member.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The column is a DateTime
						// with precision 19, so it stores whole seconds.
						this.Fields[member].CurrentValue = DateTime.Now;
					}
				}
				if (member.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[member].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}
				if (member.EndsWith("UpdatedOn"))
				{
					this.Fields[member].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// Gets/sets whether the generation of automatic audit fields must be bypassed.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save runs in a fixed order. Audit fields are stamped first, so the validation rules see
		/// the final audit values. Validation comes next and throws before any key is generated, so
		/// an invalid new row never uses up a generated key. The primary key is filled in last,
		/// only for a new entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the CreatedBy/On and UpdatedBy/On values already on
			// the entity are saved exactly as set. The caller then owns those four fields.
			if (!ByPassAutoAuditing) { SetAuditFields(); }
			// A failed validation throws ORMEntityValidationException, and the save does not go
			// on. Each per-field error message is joined onto its own line after the fixed prefix.
			if (!ValidateThis())
			{
				var errorMsg = new StringBuilder();
				
				//The build in error message only give a misc msg. We want something more detailed
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorInfo in this.DataErrorInfoErrorsPerField)
					{
						errorMsg.Append(Environment.NewLine);
						errorMsg.Append(errorInfo.Value);
					}
				}

				ORMEntityValidationException exp = new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMsg, this);
				throw exp;
			}
			//Primary Key
			if (this.IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has a
				// single primary key field, that field is a string, and that field is still null.
				// Composite keys, non-string keys and any key the caller set already are left as
				// they are.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it declines, the key stays null and the save goes
							// ahead with that value.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var pk = pkGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets nested validation of related entities attach their message to a field of this
		/// entity. The field name should be one of the MemberNames values or a field name.
		/// OnPropertyChanged makes bound UI re-read the error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Used for Nested Validation
		/// <summary>
		/// These are the navigator names used when nested validation reports errors against a
		/// relation. They must stay equal to the relation names used in the switches above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			public static readonly string BudgetLubeOilAeDets = "BudgetLubeOilAeDets";
			public static readonly string BudgetLubeOilLoAnalysis = "BudgetLubeOilLoAnalysis";
			public static readonly string BudgetLubeOilMeDets = "BudgetLubeOilMeDets";
		}
		#endregion
	}
}
