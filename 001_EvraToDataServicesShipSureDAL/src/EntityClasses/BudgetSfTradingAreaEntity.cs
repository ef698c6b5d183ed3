using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses 
{
    /// <summary>Entity class which represents the entity 'BudgetSfTradingArea'.<br/><br/></summary>
	[Serializable]
	public class BudgetSfTradingAreaEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity> _budgetCrwAssumpTravelAirFareDets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity> _budgetCrwAssumpTravelPortAgencyCosts;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static BudgetSfTradingAreaEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#if (!CF)
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		#endif


		/// <summary> Initializes a new instance of the <see cref="BudgetSfTradingAreaEntity"/> class.</summary>
		public BudgetSfTradingAreaEntity():base("BudgetSfTradingAreaEntity")
		{
			InitClassEmpty(null, null);

		}


		/// <summary> Initializes a new instance of the <see cref="BudgetSfTradingAreaEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing to an inheriting entity</param>
		public BudgetSfTradingAreaEntity(IEntityFields2 fields):base("BudgetSfTradingAreaEntity")
		{
			InitClassEmpty(null, fields);

		}


		/// <summary> Initializes a new instance of the <see cref="BudgetSfTradingAreaEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetSfTradingAreaEntity</param>
		public BudgetSfTradingAreaEntity(IValidator validator):base("BudgetSfTradingAreaEntity")
		{
			InitClassEmpty(validator, null);

		}
				

		/// <summary> Initializes a new instance of the <see cref="BudgetSfTradingAreaEntity"/> class.</summary>
		/// <param name="btaId">PK value for BudgetSfTradingArea which data should be fetched into this BudgetSfTradingArea object</param>
		public BudgetSfTradingAreaEntity(System.String btaId):this(btaId, null)
		{
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfTradingAreaEntity"/> class.</summary>
		/// <param name="btaId">PK value for BudgetSfTradingArea which data should be fetched into this BudgetSfTradingArea object</param>
		/// <param name="validator">The custom validator object for this BudgetSfTradingAreaEntity</param>
		public BudgetSfTradingAreaEntity(System.String btaId, IValidator validator):base("BudgetSfTradingAreaEntity")
		{
			InitClassEmpty(validator, null);
			this.BtaId = btaId;

		}

		/// <summary> Protected constructor for deserialization.</summary>
		#if(!SILVERLIGHT && !CF && !PocketPC && !Android && !iPhone && !WINDOWS_PHONE)
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfTradingAreaEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>));
				_budgetCrwAssumpTravelAirFareDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>)info.GetValue("_budgetCrwAssumpTravelAirFareDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>));
				_budgetCrwAssumpTravelPortAgencyCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>)info.GetValue("_budgetCrwAssumpTravelPortAgencyCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>));


				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endif




		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetCrwAssumpTravelAirFareDets":
					this.BudgetCrwAssumpTravelAirFareDets.Add((BudgetCrwAssumpTravelAirFareDetEntity)entity);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					this.BudgetCrwAssumpTravelPortAgencyCosts.Add((BudgetCrwAssumpTravelPortAgencyCostEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified of type RelationCollection. Used by FieldReferences and FieldsReferenceType properties in the metadata structure, so only relations of type 'many-to-one'</summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection for</param>
		/// <returns>Relations for field, or empty collection if not found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified of type RelationCollection</summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection for</param>
		/// <returns>Relations for field, or empty collection if not found</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBidRequests":
					toReturn.Add(Relations.BudgetBidRequestEntityUsingBtaId);
					break;
				case "BudgetCrwAssumpTravelAirFareDets":
					toReturn.Add(Relations.BudgetCrwAssumpTravelAirFareDetEntityUsingBtaId);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					toReturn.Add(Relations.BudgetCrwAssumpTravelPortAgencyCostEntityUsingBtaId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// return true if the entity has any one-way relation.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null to check if the entity has any relation set at all.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the property which is the mapping of the relation to use for referencing</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpTravelAirFareDets":
					this.BudgetCrwAssumpTravelAirFareDets.Add((BudgetCrwAssumpTravelAirFareDetEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					this.BudgetCrwAssumpTravelPortAgencyCosts.Add((BudgetCrwAssumpTravelPortAgencyCostEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="fieldName">Name of the property which is the mapping of the relation to use for referencing</param>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity that it has been unset.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpTravelAirFareDets":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpTravelAirFareDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpTravelPortAgencyCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity has a relation to. These entities are depending on this entity for save operations.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity has a relation to. These entities are dependent on this entity for save operations.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the related entities which are members and are actual collections, so not releations to a single entity. These are the entities for relations marked with 'Is Collection'</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add((IEntityCollection2)BudgetBidRequests);
			toReturn.Add((IEntityCollection2)BudgetCrwAssumpTravelAirFareDets);
			toReturn.Add((IEntityCollection2)BudgetCrwAssumpTravelPortAgencyCosts);

			return toReturn;
		}


		/// <summary>Gets called when the entity got serialized. Overrided to serialize related entity references as well</summary>
		#if(!SILVERLIGHT && !CF && !PocketPC && !Android && !iPhone && !WINDOWS_PHONE)
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="context")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="info")]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion) ? _budgetBidRequests : null);
				info.AddValue("_budgetCrwAssumpTravelAirFareDets", ((_budgetCrwAssumpTravelAirFareDets!=null) && (_budgetCrwAssumpTravelAirFareDets.Count>0) && !this.MarkedForDeletion) ? _budgetCrwAssumpTravelAirFareDets : null);
				info.AddValue("_budgetCrwAssumpTravelPortAgencyCosts", ((_budgetCrwAssumpTravelPortAgencyCosts!=null) && (_budgetCrwAssumpTravelPortAgencyCosts.Count>0) && !this.MarkedForDeletion) ? _budgetCrwAssumpTravelPortAgencyCosts : null);

			}
			base.GetObjectData(info, context);
		}
		#endif


		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfTradingAreaRelations().GetAllRelations();
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetBidRequestEntity' to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.BtaId, null, ComparisonOperator.Equal, this.BtaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetCrwAssumpTravelAirFareDetEntity' to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelAirFareDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpTravelAirFareDetFields.BtaId, null, ComparisonOperator.Equal, this.BtaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetCrwAssumpTravelPortAgencyCostEntity' to this entity. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelPortAgencyCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpTravelPortAgencyCostFields.BtaId, null, ComparisonOperator.Equal, this.BtaId));
			return bucket;
		}

			
		/// <summary> Creates a new entity instance of the entity of this type. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfTradingAreaEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue((IEntityCollection2)this._budgetBidRequests);
			collectionsQueue.Enqueue((IEntityCollection2)this._budgetCrwAssumpTravelAirFareDets);
			collectionsQueue.Enqueue((IEntityCollection2)this._budgetCrwAssumpTravelPortAgencyCosts);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>) collectionsQueue.Dequeue();
			this._budgetCrwAssumpTravelAirFareDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>) collectionsQueue.Dequeue();
			this._budgetCrwAssumpTravelPortAgencyCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._budgetBidRequests != null);
			toReturn |= (this._budgetCrwAssumpTravelAirFareDets != null);
			toReturn |= (this._budgetCrwAssumpTravelPortAgencyCosts != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelAirFareDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelPortAgencyCostEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetCrwAssumpTravelAirFareDets", _budgetCrwAssumpTravelAirFareDets);
			toReturn.Add("BudgetCrwAssumpTravelPortAgencyCosts", _budgetCrwAssumpTravelPortAgencyCosts);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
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
			_fieldsCustomProperties.Add("BtaActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtaSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtaTradingArea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfTradingAreaEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();

		}


		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetSfTradingAreaRelations Relations
		{
			get	{ return new BudgetSfTradingAreaRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBidRequest' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfTradingAreaEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpTravelAirFareDet' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelAirFareDets { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelAirFareDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelAirFareDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfTradingAreaEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareDetEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelAirFareDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpTravelPortAgencyCost' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelPortAgencyCosts { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelPortAgencyCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelPortAgencyCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfTradingAreaEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelPortAgencyCostEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelPortAgencyCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		#endregion
		
		#region Custom Entity code
		
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }


		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		
		/// <summary> The BtaActive property of the Entity BudgetSfTradingArea<br/><br/></summary>
        /// <remarks>Mapped on  table field: "budget_sf_trading_area"."bta_active".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/></remarks>
		public virtual System.Nullable<System.Boolean> BtaActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetSfTradingAreaFieldIndex.BtaActive, false); }
			set	{ SetValue((int)BudgetSfTradingAreaFieldIndex.BtaActive, value); }
		}

		/// <summary> The BtaCreatedBy property of the Entity BudgetSfTradingArea<br/><br/></summary>
        /// <remarks>Mapped on  table field: "budget_sf_trading_area"."bta_created_by".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/></remarks>
		public virtual System.String BtaCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfTradingAreaFieldIndex.BtaCreatedBy, true); }
			set	{ SetValue((int)BudgetSfTradingAreaFieldIndex.BtaCreatedBy, value); }
		}

		/// <summary> The BtaCreatedOn property of the Entity BudgetSfTradingArea<br/><br/></summary>
        /// <remarks>Mapped on  table field: "budget_sf_trading_area"."bta_created_on".<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMP, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/></remarks>
		public virtual System.Nullable<System.DateTime> BtaCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfTradingAreaFieldIndex.BtaCreatedOn, false); }
			set	{ SetValue((int)BudgetSfTradingAreaFieldIndex.BtaCreatedOn, value); }
		}

		/// <summary> The BtaId property of the Entity BudgetSfTradingArea<br/><br/></summary>
        /// <remarks>Mapped on  table field: "budget_sf_trading_area"."bta_id".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false.<br/></remarks>
		public virtual System.String BtaId
		{
			get { return (System.String)GetValue((int)BudgetSfTradingAreaFieldIndex.BtaId, true); }
			set	{ SetValue((int)BudgetSfTradingAreaFieldIndex.BtaId, value); }
		}

		/// <summary> The BtaSortOrder property of the Entity BudgetSfTradingArea<br/><br/></summary>
        /// <remarks>Mapped on  table field: "budget_sf_trading_area"."bta_sort_order".<br/>Table field type characteristics (type, precision, scale, length): NUMERIC, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/></remarks>
		public virtual System.Nullable<System.Decimal> BtaSortOrder
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetSfTradingAreaFieldIndex.BtaSortOrder, false); }
			set	{ SetValue((int)BudgetSfTradingAreaFieldIndex.BtaSortOrder, value); }
		}

		/// <summary> The BtaTradingArea property of the Entity BudgetSfTradingArea<br/><br/></summary>
        /// <remarks>Mapped on  table field: "budget_sf_trading_area"."bta_trading_area".<br/>Table field type characteristics (type, precision, scale, length): TEXT, 0, 0, 4096.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/></remarks>
		public virtual System.String BtaTradingArea
		{
			get { return (System.String)GetValue((int)BudgetSfTradingAreaFieldIndex.BtaTradingArea, true); }
			set	{ SetValue((int)BudgetSfTradingAreaFieldIndex.BtaTradingArea, value); }
		}

		/// <summary> The BtaUpdatedBy property of the Entity BudgetSfTradingArea<br/><br/></summary>
        /// <remarks>Mapped on  table field: "budget_sf_trading_area"."bta_updated_by".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/></remarks>
		public virtual System.String BtaUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfTradingAreaFieldIndex.BtaUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfTradingAreaFieldIndex.BtaUpdatedBy, value); }
		}

		/// <summary> The BtaUpdatedOn property of the Entity BudgetSfTradingArea<br/><br/></summary>
        /// <remarks>Mapped on  table field: "budget_sf_trading_area"."bta_updated_on".<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMP, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.<br/></remarks>
		public virtual System.Nullable<System.DateTime> BtaUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfTradingAreaFieldIndex.BtaUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfTradingAreaFieldIndex.BtaUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetSfTradingArea<br/><br/></summary>
        /// <remarks>Mapped on  table field: "budget_sf_trading_area"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): GUID, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfTradingAreaFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfTradingAreaFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetBidRequestEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062", Justification="Validated by Designer")]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetBidRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			get	{ return GetOrCreateEntityCollection<BudgetBidRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory>("BudgetSfTradingArea", true, false, ref _budgetBidRequests); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpTravelAirFareDetEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062", Justification="Validated by Designer")]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCrwAssumpTravelAirFareDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareDetEntity> BudgetCrwAssumpTravelAirFareDets
		{
			get	{ return GetOrCreateEntityCollection<BudgetCrwAssumpTravelAirFareDetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelAirFareDetEntityFactory>("BudgetSfTradingArea", true, false, ref _budgetCrwAssumpTravelAirFareDets); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpTravelPortAgencyCostEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062", Justification="Validated by Designer")]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(BudgetCrwAssumpTravelPortAgencyCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity> BudgetCrwAssumpTravelPortAgencyCosts
		{
			get	{ return GetOrCreateEntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpTravelPortAgencyCostEntityFactory>("BudgetSfTradingArea", true, false, ref _budgetCrwAssumpTravelPortAgencyCosts); }
		}
		
		/// <summary>Returns the hierarchy type of this entity.
		/// To be used together with the subtypeview functionality.</summary>
		/// <remarks>Only has a value different than None when this entity is in a hierarchy, and is called in a query which has an ExcludedIncludedFields set and
		/// the query uses subtype views which means a different entity type is used in the FROM clause passed to the addhierarchyinformationinselectclause method</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		/// <summary>Returns true if this entity is a subtype in a hierarchy
		/// To be used together with the subtypeview functionality.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity type of this entity.
		/// To be used together with the subtypeview functionality.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfTradingAreaEntity; }
		}



		/// <summary> Invoked when the class has finished Initializing. Will be called both when .ctor is invoked, as when the entity
		/// is deserialized by the .NET Framework</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion


		#region Included code

		/// <summary>Occurs when validation changes.</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Gets a value indicating whether entity is valid.</summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }

            set
            {
                if (_isValid == value)
                {
                    return;
                }

                _isValid = value;

                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Validates this instance.</summary>
        /// <returns>Validation result.</returns>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                string result = validationRule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
	
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                           .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames()) 
            {
                if (IsNew) 
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn")) 
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy")) 
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>Gets or sets the flag that drives by pass auto-audit-fields or to use the audit-fields default rule.</summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
		/// Called before the entity is saved: sets the audit fields, validates the entity and generates the primary key if needed
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var error = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorInfoPerField in DataErrorInfoErrorsPerField)
                    {
                        error.Append(Environment.NewLine);
                        error.Append(errorInfoPerField.Value);
                    }
                }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + error.ToString(), this);
            }

            if (this.IsNew) {
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string)) {
                    if(this.PrimaryKeyFields[0].CurrentValue == null){
                        var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        if(keyGenerator.IsEvraToStandardIdentifier(this)){
                            var primaryKey = keyGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                        } 
                    }                     
                }
            }


		}

        /// <summary>
        /// Manually report a field error and trigger the validation notification
        /// </summary>
        /// <param name="fieldname">The name of the ORM field to report an error against</param>
        /// <param name="result">The validation error message to report</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#region MemberNames Subclass
		/// <summary>Member names class which is capable of providing the member names of the properties in this class and it's related entities.</summary>
		public static class MemberNames
		{
			/// <summary>The Related Entity Name 'BudgetBidRequest', navigatable from BudgetSfTradingArea which should be handled as a collection</summary>
			public static readonly string BudgetBidRequests = "BudgetBidRequests";
			/// <summary>The Related Entity Name 'BudgetCrwAssumpTravelAirFareDet', navigatable from BudgetSfTradingArea which should be handled as a collection</summary>
			public static readonly string BudgetCrwAssumpTravelAirFareDets = "BudgetCrwAssumpTravelAirFareDets";
			/// <summary>The Related Entity Name 'BudgetCrwAssumpTravelPortAgencyCost', navigatable from BudgetSfTradingArea which should be handled as a collection</summary>
			public static readonly string BudgetCrwAssumpTravelPortAgencyCosts = "BudgetCrwAssumpTravelPortAgencyCosts";
		}
		#endregion
		#endregion
	}
}
