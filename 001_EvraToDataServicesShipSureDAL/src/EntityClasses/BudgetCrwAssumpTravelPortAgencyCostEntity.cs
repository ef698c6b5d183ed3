using System;
using System.Collections;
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
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpTravelPortAgencyCost'.<br/><br/>
	/// </summary>
	[Serializable]
	public class BudgetCrwAssumpTravelPortAgencyCostEntity : CommonEntityBase
	{
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetCrwAssumpTravelHdrEntity _budgetCrwAssumpTravelHdr;
		private BudgetSfTradingAreaEntity _budgetSfTradingArea;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name BudgetChartTemplateCostSplitUp</summary>
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
			/// <summary>Member name BudgetCrwAssumpTravelHdr</summary>
			public static readonly string BudgetCrwAssumpTravelHdr = "BudgetCrwAssumpTravelHdr";
			/// <summary>Member name BudgetSfTradingArea</summary>
			public static readonly string BudgetSfTradingArea = "BudgetSfTradingArea";
		}

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static BudgetCrwAssumpTravelPortAgencyCostEntity()
		{
			// This runs once per type, before any instance or static member is used, so the shared
			// dictionaries are ready when they are first read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetCrwAssumpTravelPortAgencyCostEntity"/> class.
		/// </summary>
		public BudgetCrwAssumpTravelPortAgencyCostEntity():base("BudgetCrwAssumpTravelPortAgencyCostEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetCrwAssumpTravelPortAgencyCostEntity"/> class using the passed in IEntityFields2 object.
		/// </summary>
		/// <param name="fields">Fields object which will be managed by this instance, cannot be null or otherwise an ORMParameterValueNullException</param>
		public BudgetCrwAssumpTravelPortAgencyCostEntity(IEntityFields2 fields):base("BudgetCrwAssumpTravelPortAgencyCostEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetCrwAssumpTravelPortAgencyCostEntity"/> class using the passed in IValidator instance
		/// </summary>
		/// <param name="validator">Validator instance which will be used to validate this entity.</param>
		public BudgetCrwAssumpTravelPortAgencyCostEntity(IValidator validator):base("BudgetCrwAssumpTravelPortAgencyCostEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpTravelPortAgencyCostEntity"/> class.</summary>
		/// <param name="pacId">PK value for BudgetCrwAssumpTravelPortAgencyCost which data should be fetched into this BudgetCrwAssumpTravelPortAgencyCost object</param>
		public BudgetCrwAssumpTravelPortAgencyCostEntity(System.String pacId):base("BudgetCrwAssumpTravelPortAgencyCostEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it goes through SetValue like any other
			// change. A new entity built this way keeps this key instead of having one generated
			// on save.
			this.PacId = pacId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwAssumpTravelPortAgencyCostEntity"/> class.</summary>
		/// <param name="pacId">PK value for BudgetCrwAssumpTravelPortAgencyCost which data should be fetched into this BudgetCrwAssumpTravelPortAgencyCost object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpTravelPortAgencyCostEntity</param>
		public BudgetCrwAssumpTravelPortAgencyCostEntity(System.String pacId, IValidator validator):base("BudgetCrwAssumpTravelPortAgencyCostEntity")
		{
			InitClassEmpty(validator, null);
			this.PacId = pacId;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpTravelPortAgencyCostEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Field initializers do not run on this deserialization path, so the rule dictionary
			// is created here. Without it, ValidateThis would fail with a null reference on a
			// deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(this._budgetChartTemplateCostSplitUp!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// serialized with the related entity.
					this._budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetCrwAssumpTravelHdr = (BudgetCrwAssumpTravelHdrEntity)info.GetValue("_budgetCrwAssumpTravelHdr", typeof(BudgetCrwAssumpTravelHdrEntity));
				if(this._budgetCrwAssumpTravelHdr!=null)
				{
					this._budgetCrwAssumpTravelHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetSfTradingArea = (BudgetSfTradingAreaEntity)info.GetValue("_budgetSfTradingArea", typeof(BudgetSfTradingAreaEntity));
				if(this._budgetSfTradingArea!=null)
				{
					this._budgetSfTradingArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after all three related entities are restored, so the framework can
				// rebuild its field and relation state with them in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Will perform a desync setup on FK related fields when the parameter fieldIndex is set to a valid value for a FK field.</summary>
		/// <param name="fieldIndex">Index of the field</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the related entity it pointed at, so
			// that navigator no longer shows an entity that disagrees with the new key.
			switch((BudgetCrwAssumpTravelPortAgencyCostFieldIndex)fieldIndex)
			{
				case BudgetCrwAssumpTravelPortAgencyCostFieldIndex.BtaId:
					// The arguments are signalRelatedEntity true and resetFKFields false, so the
					// value that was just assigned is kept while the old entity is told to drop
					// this record.
					DesetupSyncBudgetSfTradingArea(true, false);
					break;
				case BudgetCrwAssumpTravelPortAgencyCostFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TrhId:
					DesetupSyncBudgetCrwAssumpTravelHdr(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetCrwAssumpTravelHdr":
					this.BudgetCrwAssumpTravelHdr = (BudgetCrwAssumpTravelHdrEntity)entity;
					break;
				case "BudgetSfTradingArea":
					this.BudgetSfTradingArea = (BudgetSfTradingAreaEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>
		/// Gets the relations for field of type.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection with only the relation for the field of the type specified, an empty relationcollection otherwise. Used by the prefetch logic to prefetch related entities only if they're configured to be fetched with the current query.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations for field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection instead of throwing. The prefetch
			// path properties index it at 0 and rely on the known names.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetCrwAssumpTravelHdr":
					toReturn.Add(Relations.BudgetCrwAssumpTravelHdrEntityUsingTrhId);
					break;
				case "BudgetSfTradingArea":
					toReturn.Add(Relations.BudgetSfTradingAreaEntityUsingBtaId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true if the property name is that of a single reference to another Entity, whereby the other Entity has a relation back to this Entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the propertyname is a property which is a single entity reference with a relation back to this entity.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined for this entity, so the answer always comes from
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property for the specified field name and the related entity</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetCrwAssumpTravelHdr":
					SetupSyncBudgetCrwAssumpTravelHdr(relatedEntity);
					break;
				case "BudgetSfTradingArea":
					SetupSyncBudgetSfTradingArea(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property / removes the entity for the specified field name and the related entity. Doesn't change FK fields</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the removal</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetChartTemplateCostSplitUp":
					// The arguments are signalRelatedEntity false and resetFKFields true. The
					// related entity started the removal, so it is not called back, and the
					// foreign key value is cleared.
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetCrwAssumpTravelHdr":
					DesetupSyncBudgetCrwAssumpTravelHdr(false, true);
					break;
				case "BudgetSfTradingArea":
					DesetupSyncBudgetSfTradingArea(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entities referenced by FK by this entity. (many-to-one)</summary>
		/// <returns>List with all entities this entity has a many-to-one relation to.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities referenced by PK by this entity. (depending relations)</summary>
		/// <returns>List with all entities this entity has a one-to-many relation to, and all entities it has a 1:1 relation to.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The three related entities are the ones this record refers to by foreign key. Only
			// entities that are set are listed, and null references are skipped.
			if(this._budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(this._budgetChartTemplateCostSplitUp);
			}
			if(this._budgetCrwAssumpTravelHdr!=null)
			{
				toReturn.Add(this._budgetCrwAssumpTravelHdr);
			}
			if(this._budgetSfTradingArea!=null)
			{
				toReturn.Add(this._budgetSfTradingArea);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collections, for use by e.g. DataBinding</summary>
		/// <returns>Collection with all member entity collections this entity references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization logic

		/// <summary>Get the object data to serialize.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion. A
				// deleted record is serialized without its related entities.
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetCrwAssumpTravelHdr", (!this.MarkedForDeletion?_budgetCrwAssumpTravelHdr:null));
				info.AddValue("_budgetSfTradingArea", (!this.MarkedForDeletion?_budgetSfTradingArea:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Gets all relations of this entitytype for debugging/tracing purposes
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpTravelPortAgencyCostRelations().GetAllRelations();
		}

		#endregion



		/// <summary>Gets the relation info for related entity 'BudgetChartTemplateCostSplitUp'</summary>
		/// <returns>IRelationPredicateBucket with relation and predicate info necessary to walk the graph of entities related through IRelationPredicateBucket instances</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate compares the key with this entity's current CtsId. If CtsId is null,
			// the filter is built from a null value.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return toReturn;
		}

		/// <summary>Gets the relation info for related entity 'BudgetCrwAssumpTravelHdr'</summary>
		/// <returns>IRelationPredicateBucket with relation and predicate info necessary to walk the graph of entities related through IRelationPredicateBucket instances</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelHdr()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpTravelHdrFields.TrhId, null, ComparisonOperator.Equal, this.TrhId));
			return toReturn;
		}

		/// <summary>Gets the relation info for related entity 'BudgetSfTradingArea'</summary>
		/// <returns>IRelationPredicateBucket with relation and predicate info necessary to walk the graph of entities related through IRelationPredicateBucket instances</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfTradingArea()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfTradingAreaFields.BtaId, null, ComparisonOperator.Equal, this.BtaId));
			return toReturn;
		}



				/// <summary>
		/// Creates the EntityFactory instance to produce entities for this type by inheritance through the entity factory designated for the inheritance root type.
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelPortAgencyCostEntityFactory));
		}

		/// <summary>
		/// Adds the member entity collections, done in a two step process to prevent ciruclar insert / insert dependency problems.
		/// </summary>
		/// <param name="collectionsQueue">collections to save nested in this entity.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets from the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param> <remarks></remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets a dictionary which contains all the (available) related data to this entity.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetChartTemplateCostSplitUp", this._budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetCrwAssumpTravelHdr", this._budgetCrwAssumpTravelHdr);
			toReturn.Add("BudgetSfTradingArea", this._budgetSfTradingArea);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Sets up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
            // Every field needs an entry here, even an empty one. The keys must match the field
            // names exactly, and adding a key twice throws inside the static constructor.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("BtaId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("CtsId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PacCost", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PacCreatedBy", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PacCreatedOn", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PacId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PacRemark", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PacScope", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PacUpdatedBy", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("PacUpdatedOn", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rowguid", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("TpsShortCode", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("TrhId", new Dictionary<string, string>());
        }

		/// <summary>Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
            PerformDesetupSyncRelatedEntity(_budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler(OnBudgetChartTemplateCostSplitUpPropertyChanged), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelPortAgencyCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpTravelPortAgencyCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.CtsId } );		
			_budgetChartTemplateCostSplitUp = null;
		}
		
		/// <summary> setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Without this check the link would be
			// torn down and set up again, which would also clear the foreign key for a moment.
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{		
				// The old entity is unlinked and its foreign key reset before the new one is
				// stored, so the old entity does not keep this record in its collection.
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler(OnBudgetChartTemplateCostSplitUpPropertyChanged), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelPortAgencyCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] { });
			}
		}
		
		/// <summary>Handles property change notifications which are sent by Entities which are related to this entity through a 1:1 relation and have their PK fields as PK too (DependentToParent)</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _budgetCrwAssumpTravelHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetCrwAssumpTravelHdr(bool signalRelatedEntity, bool resetFKFields)
		{
            PerformDesetupSyncRelatedEntity(_budgetCrwAssumpTravelHdr, new PropertyChangedEventHandler(OnBudgetCrwAssumpTravelHdrPropertyChanged), "BudgetCrwAssumpTravelHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelPortAgencyCostRelations.BudgetCrwAssumpTravelHdrEntityUsingTrhIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpTravelPortAgencyCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TrhId } );		
			_budgetCrwAssumpTravelHdr = null;
		}
		
		/// <summary> setups the sync logic for member _budgetCrwAssumpTravelHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetCrwAssumpTravelHdr(IEntityCore relatedEntity)
		{
			if(_budgetCrwAssumpTravelHdr!=relatedEntity)
			{		
				DesetupSyncBudgetCrwAssumpTravelHdr(true, true);
				_budgetCrwAssumpTravelHdr = (BudgetCrwAssumpTravelHdrEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_budgetCrwAssumpTravelHdr, new PropertyChangedEventHandler(OnBudgetCrwAssumpTravelHdrPropertyChanged), "BudgetCrwAssumpTravelHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelPortAgencyCostRelations.BudgetCrwAssumpTravelHdrEntityUsingTrhIdStatic, true, new string[] { });
			}
		}
		
		/// <summary>Handles property change notifications which are sent by Entities which are related to this entity through a 1:1 relation and have their PK fields as PK too (DependentToParent)</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnBudgetCrwAssumpTravelHdrPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _budgetSfTradingArea</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetSfTradingArea(bool signalRelatedEntity, bool resetFKFields)
		{
            PerformDesetupSyncRelatedEntity(_budgetSfTradingArea, new PropertyChangedEventHandler(OnBudgetSfTradingAreaPropertyChanged), "BudgetSfTradingArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelPortAgencyCostRelations.BudgetSfTradingAreaEntityUsingBtaIdStatic, true, signalRelatedEntity, "BudgetCrwAssumpTravelPortAgencyCosts", resetFKFields, new int[] { (int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.BtaId } );		
			_budgetSfTradingArea = null;
		}
		
		/// <summary> setups the sync logic for member _budgetSfTradingArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfTradingArea(IEntityCore relatedEntity)
		{
			if(_budgetSfTradingArea!=relatedEntity)
			{		
				DesetupSyncBudgetSfTradingArea(true, true);
				_budgetSfTradingArea = (BudgetSfTradingAreaEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_budgetSfTradingArea, new PropertyChangedEventHandler(OnBudgetSfTradingAreaPropertyChanged), "BudgetSfTradingArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrwAssumpTravelPortAgencyCostRelations.BudgetSfTradingAreaEntityUsingBtaIdStatic, true, new string[] { });
			}
		}
		
		/// <summary>Handles property change notifications which are sent by Entities which are related to this entity through a 1:1 relation and have their PK fields as PK too (DependentToParent)</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnBudgetSfTradingAreaPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes this entity</summary>
		/// <param name="validator">validator to use for this entity.</param>
		/// <param name="fields">Fields object to set, ready for use.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// If no fields object is passed in, a new empty set is created. Fields must be set
			// before InitClassMembers runs, because dependency injection may read them.
			Fields = fields ?? CreateFields();
			Validator = validator;
		
			InitClassMembers();
		
			OnInitialized();
		}

		/// <summary>
		/// Gets an instance of the RelationCollection object containing all the relation objects to related entities of type 'BudgetCrwAssumpTravelPortAgencyCostEntity'
		/// to be used for fetching related entities to this entity in a prefetch path.
		/// </summary>
		public static BudgetCrwAssumpTravelPortAgencyCostRelations Relations
		{
			// Each read returns a new relations object, so callers can change what they get
			// without affecting each other.
			get	{ return new BudgetCrwAssumpTravelPortAgencyCostRelations(); }
		}

		/// <summary>Static dictionary collection of custom properties</summary>
		/// <remarks>Entity level custom properties are defined in the self servicing Entity metadata. The returned dictionary is a 
		/// customer name-value pair collection per entity, where the 'value' is specified per custom property. Use custom properties
		/// to specify information not available in the Entity metadata.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetchpath which can be used to eagerly fetch entities related to this entity, as specified in the relation</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get
			{
				// Each read builds a new prefetch element, so settings on one path do not carry
				// over to another.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))),
					(IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelPortAgencyCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetchpath which can be used to eagerly fetch entities related to this entity, as specified in the relation</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelHdr
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelHdrEntityFactory))),
					(IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelPortAgencyCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetchpath which can be used to eagerly fetch entities related to this entity, as specified in the relation</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfTradingArea
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfTradingAreaEntityFactory))),
					(IEntityRelation)GetRelationsForField("BudgetSfTradingArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelPortAgencyCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfTradingAreaEntity, 0, null, null, null, null, "BudgetSfTradingArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}



		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Entity level custom properties are defined in the self servicing Entity metadata. The returned dictionary is a 
		/// customer name-value pair collection per entity, where the 'value' is specified per custom property. Use custom properties
		/// to specify information not available in the Entity metadata.<br/><br/>Property only available in TD Enabled databases</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Static dictionary collection of entity field custom properties</summary>
		/// <remarks>Field level custom properties are defined in the self servicing Entity metadata. The returned dictionary is a 
		/// collection name-value pair collection per field, where per field the value is specified per custom property.
		/// Use field custom properties to specify information not available in the Entity metadata for the fields. <br/>In addition, the dictionary will contain
		/// information per field relevant for ORM persistence. These values can be used by user code to have predefined / extracted knowledge
		/// about the fields of an entity.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this type of Entity</summary>
		/// <remarks>Entity level custom properties are defined in the self servicing Entity metadata. The returned dictionary is a 
		/// collection name-value pair collection per field, where per field the value is specified per custom property.
		/// Use field custom properties to specify information not available in the Entity metadata for the fields.<br/><br/>Property only available in TD Enabled databases</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>
		/// The BtaId property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.String BtaId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.BtaId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.BtaId, value); }
		}
		/// <summary>
		/// The CtsId property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.CtsId, value); }
		}
		/// <summary>
		/// The PacCost property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual Nullable<System.Decimal> PacCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCost, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCost, value); }
		}
		/// <summary>
		/// The PacCreatedBy property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.String PacCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCreatedBy, value); }
		}
		/// <summary>
		/// The PacCreatedOn property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual Nullable<System.DateTime> PacCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCreatedOn, value); }
		}
		/// <summary>
		/// The PacId property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.String PacId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacId, value); }
		}
		/// <summary>
		/// The PacRemark property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.String PacRemark
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacRemark, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacRemark, value); }
		}
		/// <summary>
		/// The PacScope property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.String PacScope
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacScope, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacScope, value); }
		}
		/// <summary>
		/// The PacUpdatedBy property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.String PacUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacUpdatedBy, value); }
		}
		/// <summary>
		/// The PacUpdatedOn property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual Nullable<System.DateTime> PacUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacUpdatedOn, value); }
		}
		/// <summary>
		/// The Rowguid property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.Rowguid, value); }
		}
		/// <summary>
		/// The TpsShortCode property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.String TpsShortCode
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TpsShortCode, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TpsShortCode, value); }
		}
		/// <summary>
		/// The TrhId property of the Entity BudgetCrwAssumpTravelPortAgencyCost<br/><br/></summary>
		public virtual System.String TrhId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TrhId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TrhId, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If not set, null is returned.</summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			set
			{
				// During deserialization the link is set up directly, without the navigator's
				// two-way update, because the other side of the graph may not be restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step. It updates
					// the related entity's BudgetCrwAssumpTravelPortAgencyCosts collection and
					// this entity's foreign key.
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpTravelPortAgencyCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'BudgetCrwAssumpTravelHdrEntity' which has to be set using a fetch action earlier. If not set, null is returned.</summary>
		[Browsable(false)]
		public virtual BudgetCrwAssumpTravelHdrEntity BudgetCrwAssumpTravelHdr
		{
			get { return _budgetCrwAssumpTravelHdr; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetCrwAssumpTravelHdr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpTravelPortAgencyCosts", "BudgetCrwAssumpTravelHdr", _budgetCrwAssumpTravelHdr, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'BudgetSfTradingAreaEntity' which has to be set using a fetch action earlier. If not set, null is returned.</summary>
		[Browsable(false)]
		public virtual BudgetSfTradingAreaEntity BudgetSfTradingArea
		{
			get { return _budgetSfTradingArea; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetSfTradingArea(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwAssumpTravelPortAgencyCosts", "BudgetSfTradingArea", _budgetSfTradingArea, true); 
				}
			}
		}


		/// <summary>Returns the InheritanceHierarchyType value for the inheritance hierarchy this EntityType instance is part of. This method is to be used for stamping EntityIInformation instances (used for Dependency Injection)</summary>
		/// <returns>value from the InheritanceHierarchyType enum specifying if the type is part of a hierarchy. Can be used by other DI classes for specific behavior</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity instance is the root Entity in its inheritance hierarchy. This method is to be used for stamping EntityIInformation instances (used for Dependency Injection)</summary>
		/// <returns>True if this entity instance is the entity which has to be used for retrieving Entity based services, like Dependency Injection.</returns>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the type of this entity as an integer.</summary>
		/// <remarks>This property is only for framework internal use. It can change when the enums are regenerated. Don't use this
		/// use the enums. They're there for a reason: to keep stability</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelPortAgencyCostEntity;} }



		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

        #region General and IDataErrorInfo Validation extensions
        /// <summary>
        /// IDataErrorInfo extra
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;
        /// <summary>
        /// IDataErrorInfo extra
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually changes, so validating a valid
                // entity again does not raise it.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// IDataErrorInfo extra
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Rules are checked in the order they were added. Every rule runs, even after one
            // fails, so all errors are collected together.
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                // A rule passes by returning null or an empty string. Any other text is stored as
                // that field's error message.
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    // The change notification lets bound controls pick up the new error for that
                    // field.
                    OnPropertyChanged(rule.Key);
                }
            }
            // The result reflects every error recorded on the entity, including errors set earlier
            // through SetRelatedEntityFieldError, not only the ones found by these rules. Errors
            // are never cleared here, so a field stays invalid until the base class clears its
            // error.
            return IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
       }
        #endregion

        #region Auditing and generated primary key extensions

        /// <summary>
        /// Set fields marked as 'CreatedBy'/'CreatedOn' or 'UpdatedBy'/'UpdatedOn' automaticaly.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved once per save through the service locator. If no
            // IContextUserService is registered, the lookup throws and the save fails before
            // validation runs.
            IContextUserService _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit fields are found by the ending of their field names, not by fixed names. Here
            // that matches PacCreatedBy, PacCreatedOn, PacUpdatedBy and PacUpdatedOn, and any
            // renamed field that keeps one of these endings is stamped as well.
            foreach (string fieldname in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new, so an update leaves the
                // original creator and creation time in place.
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value unchanged instead of
                        // overwriting it with null. The current user is fetched again for each
                        // matching field.
                        if (_contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // The timestamp is local time from DateTime.Now, not UTC. Each field is
                        // stamped separately, so CreatedOn and UpdatedOn can differ by a few ticks
                        // on the same save.
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                // Updated fields are stamped on every save, including the first insert, so a new
                // record starts with the same creator and updater.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (_contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set fields marked as 'CreatedBy'/'CreatedOn' or 'UpdatedBy'/'UpdatedOn' automaticaly by default. Set to true if you don't need this behavior.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// automaticaly called when saving an entity
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // set audit fields
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit stamps are written, so a rule that checks the
            // created or updated fields sees the values about to be saved. Any failure throws here
            // and stops the save before a key is generated.
            if (!ValidateThis())
            {
                var builder = new StringBuilder();
                // Each error starts on its own line after the fixed message. The exception carries
                // this entity so the caller can see which record failed.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
            }

            // A key is generated only for a new entity whose single primary key is a string and is
            // still null. A key set by a constructor or by the caller, even an empty string, is
            // left as it is.
            if (this.IsNew)
            {
                //Generate ID if needed
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead with it.
                            if (idGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string generatedPk = idGenerator.GeneratePrimaryKey(this);
                                // The generated key is written before the save runs, so the insert
                                // uses it.
                                this.PrimaryKeyFields[0].CurrentValue = generatedPk;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// IDataErrorInfo extra, set error
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
