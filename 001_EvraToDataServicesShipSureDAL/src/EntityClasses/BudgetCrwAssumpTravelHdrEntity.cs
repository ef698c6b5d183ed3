using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EntityState = SD.LLBLGen.Pro.ORMSupportClasses.EntityState;
using EvraTo.DataServices.Shared.Interfaces;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwAssumpTravelHdr'.<br/><br/></summary>
	[Serializable]
	public class BudgetCrwAssumpTravelHdrEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity> _budgetCrwAssumpTravelAirFareCosts;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity> _budgetCrwAssumpTravelPortAgencyCosts;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		#region Statics
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for RelatedData and FieldsCustomProperties as they label the fields with the name of the relation, not the fieldname.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetCrwAssumpTravelAirFareCosts</summary>
			public static readonly string BudgetCrwAssumpTravelAirFareCosts = "BudgetCrwAssumpTravelAirFareCosts";
			/// <summary>Member name BudgetCrwAssumpTravelPortAgencyCosts</summary>
			public static readonly string BudgetCrwAssumpTravelPortAgencyCosts = "BudgetCrwAssumpTravelPortAgencyCosts";
		}
		#endregion
		

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static BudgetCrwAssumpTravelHdrEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetCrwAssumpTravelHdrEntity():base("BudgetCrwAssumpTravelHdrEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpTravelHdrEntity</param>
		public BudgetCrwAssumpTravelHdrEntity(IValidator validator):base("BudgetCrwAssumpTravelHdrEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpTravelHdrEntity(IEntityFields2 fields):base("BudgetCrwAssumpTravelHdrEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="trhId">PK value for BudgetCrwAssumpTravelHdr which data should be fetched into this BudgetCrwAssumpTravelHdr object</param>
		public BudgetCrwAssumpTravelHdrEntity(System.String trhId):base("BudgetCrwAssumpTravelHdrEntity")
		{
			InitClassEmpty(null, null);
			this.TrhId = trhId;
		}

		/// <summary> CTor</summary>
		/// <param name="trhId">PK value for BudgetCrwAssumpTravelHdr which data should be fetched into this BudgetCrwAssumpTravelHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpTravelHdrEntity</param>
		public BudgetCrwAssumpTravelHdrEntity(System.String trhId, IValidator validator):base("BudgetCrwAssumpTravelHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.TrhId = trhId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected BudgetCrwAssumpTravelHdrEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetCrwAssumpTravelAirFareCosts = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>)info.GetValue("_budgetCrwAssumpTravelAirFareCosts", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>));
				this._budgetCrwAssumpTravelPortAgencyCosts = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>)info.GetValue("_budgetCrwAssumpTravelPortAgencyCosts", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpTravelAirFareCosts":
					this.BudgetCrwAssumpTravelAirFareCosts.Add((BudgetCrwAssumpTravelAirFareCostEntity)entity);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					this.BudgetCrwAssumpTravelPortAgencyCosts.Add((BudgetCrwAssumpTravelPortAgencyCostEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <inheritdoc />
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpTravelAirFareCosts":
					toReturn.Add(BudgetCrwAssumpTravelHdrEntity.Relations.BudgetCrwAssumpTravelAirFareCostEntityUsingTrhId);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					toReturn.Add(BudgetCrwAssumpTravelHdrEntity.Relations.BudgetCrwAssumpTravelPortAgencyCostEntityUsingTrhId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpTravelAirFareCosts":
					this.BudgetCrwAssumpTravelAirFareCosts.Add((BudgetCrwAssumpTravelAirFareCostEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					this.BudgetCrwAssumpTravelPortAgencyCosts.Add((BudgetCrwAssumpTravelPortAgencyCostEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property by the name specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity"></param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpTravelAirFareCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpTravelAirFareCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpTravelPortAgencyCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpTravelPortAgencyCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entities this Entity instance references by way of foreign key fields. These
		/// entities focus on 'their' primary key, by which they are related to this instance</summary>
		/// <returns>List of entities related to this entity using a relation where the FK field is located in this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entities which depend on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a List of all EntityCollection member variables that this entity holds.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCrwAssumpTravelAirFareCosts);
			toReturn.Add(this.BudgetCrwAssumpTravelPortAgencyCosts);

			return toReturn;
		}

		#region Custom Serialize/Deserialize
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetCrwAssumpTravelAirFareCosts", ((_budgetCrwAssumpTravelAirFareCosts!=null) && (_budgetCrwAssumpTravelAirFareCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpTravelAirFareCosts:null);
				info.AddValue("_budgetCrwAssumpTravelPortAgencyCosts", ((_budgetCrwAssumpTravelPortAgencyCosts!=null) && (_budgetCrwAssumpTravelPortAgencyCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpTravelPortAgencyCosts:null);
			}

			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary> Gets all relations of the BudgetCrwAssumpTravelHdrEntity as a list of IEntityRelation objects.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpTravelHdrRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'BudgetCrwAssumpTravelAirFareCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelAirFareCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpTravelAirFareCostFields.TrhId, null, ComparisonOperator.Equal, this.TrhId));

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'BudgetCrwAssumpTravelPortAgencyCost' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpTravelPortAgencyCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpTravelPortAgencyCostFields.TrhId, null, ComparisonOperator.Equal, this.TrhId));

			return bucket;
		}

		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelHdrEntityFactory));
		}

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetCrwAssumpTravelAirFareCosts);
			collectionsQueue.Enqueue(this._budgetCrwAssumpTravelPortAgencyCosts);
		}
		
		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetCrwAssumpTravelAirFareCosts = (EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>)collectionsQueue.Dequeue();
			this._budgetCrwAssumpTravelPortAgencyCosts = (EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>)collectionsQueue.Dequeue();
		}
		
		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._budgetCrwAssumpTravelAirFareCosts != null;
			toReturn |= this._budgetCrwAssumpTravelPortAgencyCosts != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelAirFareCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelPortAgencyCostEntityFactory))) : null);
		}

		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetCrwAssumpTravelAirFareCosts", this._budgetCrwAssumpTravelAirFareCosts);
			toReturn.Add("BudgetCrwAssumpTravelPortAgencyCosts", this._budgetCrwAssumpTravelPortAgencyCosts);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			

			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhCreatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhCreatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhDesc", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhEffectiveFrom", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhIsActive", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhName", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrhUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpTravelHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		#region Custom Property Hashtable Setup

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetCrwAssumpTravelHdrRelations Relations
		{
			get	{ return new BudgetCrwAssumpTravelHdrRelations(); }
		}

		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return BudgetCrwAssumpTravelHdrEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <inheritdoc/>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BudgetCrwAssumpTravelHdrEntity.FieldsCustomProperties;}
		}


		/// <summary>Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#endregion
	
		/// <inheritdoc />
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelHdrEntity; }
		}

		#region Custom Entity code
		/// <summary>Prefetch Path Element - fetches related entities as an entity collection using the contained elements in this path</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelAirFareCosts
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpTravelAirFareCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelAirFareCostEntityFactory))), 
					(IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelAirFareCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelAirFareCostEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelAirFareCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Prefetch Path Element - fetches related entities as an entity collection using the contained elements in this path</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpTravelPortAgencyCosts
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpTravelPortAgencyCostEntityFactory))), 
					(IEntityRelation)GetRelationsForField("BudgetCrwAssumpTravelPortAgencyCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpTravelPortAgencyCostEntity, 0, null, null, null, null, "BudgetCrwAssumpTravelPortAgencyCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> The Rowguid property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.Rowguid, value); }
		}

		/// <summary> The TrhCreatedBy property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.String TrhCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhCreatedBy, value); }
		}

		/// <summary> The TrhCreatedOn property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> TrhCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhCreatedOn, value); }
		}

		/// <summary> The TrhDesc property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.String TrhDesc
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhDesc, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhDesc, value); }
		}

		/// <summary> The TrhEffectiveFrom property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> TrhEffectiveFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhEffectiveFrom, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhEffectiveFrom, value); }
		}

		/// <summary> The TrhId property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.String TrhId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhId, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhId, value); }
		}

		/// <summary> The TrhIsActive property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> TrhIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhIsActive, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhIsActive, value); }
		}

		/// <summary> The TrhName property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.String TrhName
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhName, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhName, value); }
		}

		/// <summary> The TrhUpdatedBy property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.String TrhUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhUpdatedBy, value); }
		}

		/// <summary> The TrhUpdatedOn property of the Entity BudgetCrwAssumpTravelHdr<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> TrhUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpTravelHdrFieldIndex.TrhUpdatedOn, value); }
		}

        /// <summary> Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpTravelAirFareCostEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(BudgetCrwAssumpTravelAirFareCostEntity))]
        public virtual EntityCollection <BudgetCrwAssumpTravelAirFareCostEntity> BudgetCrwAssumpTravelAirFareCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpTravelAirFareCostEntity, BudgetCrwAssumpTravelAirFareCostEntityFactory>("BudgetCrwAssumpTravelHdr", true, false, ref _budgetCrwAssumpTravelAirFareCosts);	}
		}
        /// <summary> Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpTravelPortAgencyCostEntity' which are related to this entity via a relation of type '1:n'.</summary>
        [TypeContainedAttribute(typeof(BudgetCrwAssumpTravelPortAgencyCostEntity))]
        public virtual EntityCollection <BudgetCrwAssumpTravelPortAgencyCostEntity> BudgetCrwAssumpTravelPortAgencyCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpTravelPortAgencyCostEntity, BudgetCrwAssumpTravelPortAgencyCostEntityFactory>("BudgetCrwAssumpTravelHdr", true, false, ref _budgetCrwAssumpTravelPortAgencyCosts);	}
		}

		/// <inheritdoc cref="IEntity2.LLBLGenProIsInHierarchyOfType" />
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <inheritdoc cref="IEntity2.LLBLGenProIsSubType" />
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Occurs after the entity is initialized and ready for use.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		#region Validation Code

		/// <summary>Occurs when the validity of the entity has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this entity is valid.</summary>
		public bool IsValidEntity
		{
			get => this._isValid;
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;

					this.ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates the entity.</summary>
		public bool ValidateThis()
		{
			foreach(var rule in this._validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields for the current entity.
		/// Creation related fields are defaulted only if this is a new entity
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy") && userService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Enable setting auditing fields for current entity.</summary>
		/// <value>True - for bypassing</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var kvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if (this.IsNew)
			{
				/* Generate PK once, not more. */
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);								
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and notifies that the field has changed.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

        #endregion
	}
}
