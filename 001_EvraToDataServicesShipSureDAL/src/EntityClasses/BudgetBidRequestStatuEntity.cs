using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBidRequestStatu'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetBidRequestStatuEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		#region Statics

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static BudgetBidRequestStatuEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary>CTor</summary>
		public BudgetBidRequestStatuEntity() : base("BudgetBidRequestStatuEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetBidRequestStatuEntity(IEntityFields2 fields) : base("BudgetBidRequestStatuEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetBidRequestStatuEntity</param>
		public BudgetBidRequestStatuEntity(IValidator validator) : base("BudgetBidRequestStatuEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="brsId">PK value for BudgetBidRequestStatu which data should be fetched into this BudgetBidRequestStatu object</param>
		public BudgetBidRequestStatuEntity(System.String brsId) : base("BudgetBidRequestStatuEntity")
		{
			InitClassEmpty(null, null);
			this.BrsId = brsId;
		}

		/// <summary>CTor</summary>
		/// <param name="brsId">PK value for BudgetBidRequestStatu which data should be fetched into this BudgetBidRequestStatu object</param>
		/// <param name="validator">The custom validator object for this BudgetBidRequestStatuEntity</param>
		public BudgetBidRequestStatuEntity(System.String brsId, IValidator validator) : base("BudgetBidRequestStatuEntity")
		{
			InitClassEmpty(validator, null);
			this.BrsId = brsId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetBidRequestStatuEntity"/> class.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> object containing the information required to (de)serialize this instance.</param>
		/// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> which contains the (de)serialization context information.</param>
		/// <remarks>Only useful for (de)serialization purposes</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetBidRequestStatuEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only the non-Fast path restores the collection; under Fast optimization the
				// queue methods below carry it instead.
				_budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>));
				// Runs after the collection is restored so the fixup sees related entities in
				// place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
				

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook, so related members added in other
					// partial files can still be set by name.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations objects belonging to this entity based on the passed in field name, which should
		/// be of a field which is a member of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations to a related field's entity, or to all related entities (if supported) if the related field
		/// is not used in a relation, otherwise an empty relations set</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations objects belonging to this entity based on the passed in field name, which should
		/// be of a field which is a member of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations to a related field's entity, or to all related entities (if supported) if the related field
		/// is not used in a relation, otherwise an empty relations set</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBidRequests":
					// The single 1:n relation is keyed on BrsId, so related bid requests match on
					// this entity's primary key.
					toReturn.Add(Relations.BudgetBidRequestEntityUsingBrsId);
					break;
				// Any other field name yields an empty RelationCollection, never null.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations and updates the foreign key fields based on these one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if changes were made to the entity's fields, otherwise false. A return value of true doesn't signal
		/// the foreign keys were different from the current values. It only signals that the internal fields holding the foreign keys
		/// have been updated. </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfChanges = 0;
			switch(propertyName)
			{
				default:
					// No one-way relations exist here, so every property name goes to the base
					// implementation.
					numberOfChanges += base.CheckOneWayRelations(propertyName) ? 1 : 0;
					break;
			}
			return (numberOfChanges > 0);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Related entity to set as the property value of the property specified</param>
		/// <param name="fieldName">Name of the field which contains the matching Entity property. The match will be based on the opposite
		/// field in relation to the field specified.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets a related Entity by specifying the name of the field which contains the related Entity. Will also unset
		/// the related Entity's properties (if empty) or its foreign key fields if signalRelatedEntityManyToOne is set to true</summary>
		/// <param name="relatedEntity">Related entity to unset as the property value of the property specified</param>
		/// <param name="fieldName">Name of the field which contains the matching Entity property. The match will be based on the opposite
		/// field in relation to the field specified.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will also unset it's own foreign keys and members belonging
		/// to the object indicated by relatedEntity param, in the entity it is set to (a sort of reversed removeentityofmanytoonerelation), otherwise
		/// the entity will not unset it's own members/foreign keys, only the related entity's fields.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of the related entities which depend on this entity.</summary>
		/// <returns>An empty list, as no such entities are referenced by this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no many-to-one side; bid requests depend on it, not
			// the other way round.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of the related entities this entity depends on.</summary>
		/// <returns>An empty list, as no such entities are referenced by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all EntityCollections, which are contained by this Entity. This means all containers for 1:n related entities.</summary>
		/// <returns>A list with all initialized EntityCollections contained by this Entity object.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetBidRequests);
			return toReturn;
		}
		

		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Only useful for (de)serialization purposes</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as
				// null, so it deserializes as null rather than as an empty collection.
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion)?_budgetBidRequests:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetBidRequestStatuRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, hierarchically contained by this Entity.</summary>
		/// <returns>A Dictionary with per Type (the Keys) a list of instances.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The raw field is added even when null; reading the BudgetBidRequests property here
			// would create the collection as a side effect.
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			return toReturn;
		}


		/// <summary>Executes the dependency injection on this entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the hashtables for the CustomPropertyHashtable custom hashtable</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsBackColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsForeColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetBidRequestStatuEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as is; only when it is null are fresh fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on them.
			InitClassMembers();
			OnInitialized();
		}

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetBidRequest' to this entity.</summary>
        /// <returns>A filled bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters bid requests on their BrsId equal to this entity's current BrsId; if the key
			// is still null the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.BrsId, null, ComparisonOperator.Equal, this.BrsId));
			return bucket;
		}		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestStatuEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueue here must match the dequeue in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, after
			// the base class's own members.
			collectionsQueue.Enqueue(this._budgetBidRequests);
		}
		
		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast fails if the queue position does not hold this collection type, so base and
			// derived order must stay aligned.
			_budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has datacontainers with populated entity collections</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated once the collection object exists, even if it holds no entities.
			toReturn |= (this._budgetBidRequests != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Bitstring which describes per member of this Entity if it's required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per member collection; a false flag leaves the
			// slot null instead of building an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))) : null);
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetBidRequestStatuRelations Relations
		{
			// A new relations object is built on every access rather than cached.
			get { return new BudgetBidRequestStatuRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBidRequest' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests
		{
			get
			{
				// Index 0 is valid only because GetRelationsForField returns exactly one relation
				// for "BudgetBidRequests"; 397 matches LLBLGenProEntityTypeValue for this entity.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestStatuEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The BrsBackColor property of the Entity BudgetBidRequestStatu</summary>
		public virtual System.String BrsBackColor
		{
			// The index passed to GetValue/SetValue is the field's position in the fields object;
			// changing it reads or writes a different column.
			get { return (System.String)GetValue(0, true); }
			set { SetValue(0, value); }
		}

		/// <summary>The BrsCreatedBy property of the Entity BudgetBidRequestStatu</summary>
		public virtual System.String BrsCreatedBy
		{
			get { return (System.String)GetValue(1, true); }
			set { SetValue(1, value); }
		}

		/// <summary>The BrsCreatedOn property of the Entity BudgetBidRequestStatu</summary>
		public virtual Nullable<System.DateTime> BrsCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue(2, false); }
			set { SetValue(2, value); }
		}

		/// <summary>The BrsDescription property of the Entity BudgetBidRequestStatu</summary>
		public virtual System.String BrsDescription
		{
			get { return (System.String)GetValue(3, true); }
			set { SetValue(3, value); }
		}

		/// <summary>The BrsForeColor property of the Entity BudgetBidRequestStatu</summary>
		public virtual System.String BrsForeColor
		{
			get { return (System.String)GetValue(4, true); }
			set { SetValue(4, value); }
		}

		/// <summary>The BrsId property of the Entity BudgetBidRequestStatu</summary>
		public virtual System.String BrsId
		{
			get { return (System.String)GetValue(5, true); }
			set { SetValue(5, value); }
		}

		/// <summary>The BrsIsActive property of the Entity BudgetBidRequestStatu</summary>
		public virtual Nullable<System.Boolean> BrsIsActive
		{
			get { return (Nullable<System.Boolean>)GetValue(6, false); }
			set { SetValue(6, value); }
		}

		/// <summary>The BrsShortCode property of the Entity BudgetBidRequestStatu</summary>
		public virtual System.String BrsShortCode
		{
			get { return (System.String)GetValue(7, true); }
			set { SetValue(7, value); }
		}

		/// <summary>The BrsStatus property of the Entity BudgetBidRequestStatu</summary>
		public virtual System.String BrsStatus
		{
			get { return (System.String)GetValue(8, true); }
			set { SetValue(8, value); }
		}

		/// <summary>The BrsUpdatedBy property of the Entity BudgetBidRequestStatu</summary>
		public virtual System.String BrsUpdatedBy
		{
			get { return (System.String)GetValue(9, true); }
			set { SetValue(9, value); }
		}

		/// <summary>The BrsUpdatedOn property of the Entity BudgetBidRequestStatu</summary>
		public virtual Nullable<System.DateTime> BrsUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue(10, false); }
			set { SetValue(10, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetBidRequestStatu</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(11, true); }
			set { SetValue(11, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetBidRequestEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			// Creates the collection on first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory>("BudgetBidRequestStatu", true, false, ref _budgetBidRequests); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must match the entity type value used in PrefetchPathBudgetBidRequests.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestStatuEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code

		#endregion
	}
}
