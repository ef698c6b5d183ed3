namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using System.Collections.Generic;
	using System.Text;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>
	/// Entity class which represents the entity 'BudgetEnginePoint'.<br/><br/>
	/// </summary>
	[Serializable]
	public class BudgetEnginePointEntity : CommonEntityBase
	{
		private EntityCollection<BudgetLubeOilLoAnalysiEntity> _budgetLubeOilLoAnalysis;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// No rules are added in this class, so the dictionary stays empty unless rules are
		/// registered elsewhere. Keys must be field names, because they are used as such when
		/// errors are set.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// The static property tables are built once per type before any instance exists. Every
		/// field key added there has an empty table.
		/// </summary>
		static BudgetEnginePointEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetEnginePointEntity"/> class.</summary>
		public BudgetEnginePointEntity():base("BudgetEnginePointEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="BudgetEnginePointEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetEnginePointEntity(IEntityFields2 fields):base("BudgetEnginePointEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="BudgetEnginePointEntity"/> class using a custom IValidator implementation</summary>
		/// <param name="validator">Validator to use for validating this entity</param>
		public BudgetEnginePointEntity(IValidator validator):base("BudgetEnginePointEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetEnginePointEntity"/> class.</summary>
		/// <param name="pntId">PK value for BudgetEnginePointEntity which data should be fetched into this entity with.</param>
		public BudgetEnginePointEntity(System.String pntId):base("BudgetEnginePointEntity")
		{
			// The key is assigned only after the fields exist. This constructor does not fetch
			// anything by itself.
			InitClassEmpty(null, null);
			this.PntId = pntId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="BudgetEnginePointEntity"/> class.</summary>
		/// <param name="pntId">PK value for BudgetEnginePointEntity which data should be fetched into this entity with.</param>
		/// <param name="validator">The custom validator implementation which has to be used for validating this entity.</param>
		public BudgetEnginePointEntity(System.String pntId, IValidator validator):base("BudgetEnginePointEntity")
		{
			InitClassEmpty(validator, null);
			this.PntId = pntId;
		}
	

		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Not used at runtime.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetEnginePointEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// In Fast mode the related collection is not stored in SerializationInfo, so it is
			// left unset here and the base fixup is skipped. GetObjectData uses the same switch,
			// so both sides must stay in step.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			this._budgetLubeOilLoAnalysis = (EntityCollection<BudgetLubeOilLoAnalysiEntity>)info.GetValue("_budgetLubeOilLoAnalysis", typeof(EntityCollection<BudgetLubeOilLoAnalysiEntity>));


			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetLubeOilLoAnalysis":
					this.BudgetLubeOilLoAnalysis.Add((BudgetLubeOilLoAnalysiEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook instead of being ignored, unlike
					// SetRelatedEntity, which drops them silently.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for queries.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Only "BudgetLubeOilLoAnalysis" maps to a relation. Any other name returns an empty
			// collection rather than failing.
			return GetRelationsForField(fieldName);
		}
		

		/// <summary>Implementation of the GetRelations factory method.</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetLubeOilLoAnalysis":
					toReturn.Add(BudgetEnginePointEntity.Relations.BudgetLubeOilLoAnalysiEntityUsingPntId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation with the field specified is a one way relation. If so, it will check if the related entities are dirty, and if that's the case it will throw a</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <exception cref="{T:SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityStateProhibitsFunctionalityException}">When there are related entities which are dirty</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No one-way relations are declared, so the answer always comes from the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. Uses a relation object to find the right property. In principle this method looks very redundant, however it's especially useful when working with self-join hierarchies.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetLubeOilLoAnalysis":
					this.BudgetLubeOilLoAnalysis.Add((BudgetLubeOilLoAnalysiEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity which was set using fieldname fieldName. If the related property is a collection and if signalRelatedEntityManyToOne is true then it will remove itself from the passed in related entity. Uses a relation object to find the right property. In principle this method looks very redundant, however it's especially useful when working with self-join hierarchies.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity. Has to be unset as a relation of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">bool which is only true when this UnsetRelatedEntity is called from the related entity itself. This to prevent circular calling.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetLubeOilLoAnalysis":
					// The signal flag stops the removal from calling back into the related entity
					// when that entity started it.
					base.PerformRelatedEntityRemoval(this.BudgetLubeOilLoAnalysis, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the dependent related entities, which are the entities related to this entity which have to be removed before this entity can be removed (optionally updated). They are the targets of the relations marked with a 'true' for 'dependent' in the constructor.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No relations are marked dependent, so both lists are always empty and deletion
			// removes nothing related first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities, which are entities which depend on their ourself (so this entity is the principal and the returned value contains the dependents. They are the targets of the relations marked with a 'true' for 'dependent' in the constructor.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetLubeOilLoAnalysis);
			return toReturn;
		}

		/// <summary>ISerializable member. Serializes the populated related collections unless the entity is marked for deletion.</summary>
		/// <param name="info">The serialization info to add the data to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null.
				// After a round trip such an entity has no collection until the property getter
				// creates one.
				info.AddValue("_budgetLubeOilLoAnalysis", ((_budgetLubeOilLoAnalysis != null) && (_budgetLubeOilLoAnalysis.Count > 0) && !this.MarkedForDeletion) ? _budgetLubeOilLoAnalysis : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a filter on the unique constraint over the field PntShortCode, using the current value of that field.</summary>
		/// <returns>Predicate expression which filters on the unique constraint.</returns>
		public IPredicateExpression ConstructFilterForUCPntShortCode()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the field's current value, so unsaved edits to PntShortCode are what
			// get matched. A null code produces a comparison against null.
			filter.Add(BudgetEnginePointFields.PntShortCode == this.Fields.GetCurrentValue((int)BudgetEnginePointFieldIndex.PntShortCode));
			return filter;
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetEnginePointRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetLubeOilLoAnalysi' to this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetLubeOilLoAnalysis()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The relation is matched on this entity's PntId. A new entity without a key yet
			// yields a filter on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetLubeOilLoAnalysiFields.PntId, null, ComparisonOperator.Equal, this.PntId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetEnginePointEntityFactory));
		}



		/// <summary>Determines whether the related entities collections which are referenced by member variables are set.</summary>
		/// <returns>true if [has entity collections with entities]; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// Any created collection counts as populated, even an empty one, because only the
			// reference is checked.
			toReturn |= this._budgetLubeOilLoAnalysis != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Populates a queue with the entities of member collections to save</summary>
		/// <param name="collectionsQueue">The queue to add entities to which have to be saved.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first and this entity's collection last.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or collections are assigned to the wrong member.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetLubeOilLoAnalysis);
		}
		
		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The queue with entities which have been read from the persistent storage.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same position that AddToMemberEntityCollectionsQueue enqueued.
			// The cast fails if the order above is changed.
			_budgetLubeOilLoAnalysis = (EntityCollection<BudgetLubeOilLoAnalysiEntity>)collectionsQueue.Dequeue();
		}
		


		/// <summary>Creates a queue which is populated with EntityCollections which are set focused to HierarchicalFetch call.</summary>
		/// <param name="collectionsQueue">The queue to be populated</param>
		/// <param name="requiredQueue">The queue which tells for each collection to fill if it needs to be added to the queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in queue order. A false flag queues null, so no
			// collection is fetched for this relation.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetLubeOilLoAnalysiEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilLoAnalysiEntityFactory))) : null);
		}


		/// <summary>Gets the data of the related data of this entity in a dictionary, with as the key the name of the member variable holding the related data and as the value the related data itself.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetLubeOilLoAnalysis", _budgetLubeOilLoAnalysis);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so partial code in that
			// hook can rely on injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntDefaultValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PntUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetEnginePointEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as given. Only a null value gets a fresh
			// field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		#endregion

		#region Included code

		#endregion
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetEnginePointRelations Relations { get { return new BudgetEnginePointRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetLubeOilLoAnalysis' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetLubeOilLoAnalysis { get { return new PrefetchPathElement2(new EntityCollection<BudgetLubeOilLoAnalysiEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetLubeOilLoAnalysiEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetLubeOilLoAnalysis")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetEnginePointEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilLoAnalysiEntity, 0, null, null, null, null, "BudgetLubeOilLoAnalysis", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Don't use this property directly, use the FieldCustomProperty property.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }
		
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		
		/// <summary>The PntCreatedBy property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PntCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetEnginePointFieldIndex.PntCreatedBy, true); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntCreatedBy, value); }
		}

		/// <summary>The PntCreatedOn property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> PntCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetEnginePointFieldIndex.PntCreatedOn, false); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntCreatedOn, value); }
		}

		/// <summary>The PntDefaultValue property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntDefaultValue".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 19, 6, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Decimal> PntDefaultValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetEnginePointFieldIndex.PntDefaultValue, false); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntDefaultValue, value); }
		}

		/// <summary>The PntDescription property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PntDescription
		{
			get { return (System.String)GetValue((int)BudgetEnginePointFieldIndex.PntDescription, true); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntDescription, value); }
		}

		/// <summary>The PntId property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PntId
		{
			get { return (System.String)GetValue((int)BudgetEnginePointFieldIndex.PntId, true); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntId, value); }
		}

		/// <summary>The PntIsActive property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntIsActive".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.Boolean> PntIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetEnginePointFieldIndex.PntIsActive, false); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntIsActive, value); }
		}

		/// <summary>The PntName property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PntName
		{
			get { return (System.String)GetValue((int)BudgetEnginePointFieldIndex.PntName, true); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntName, value); }
		}

		/// <summary>The PntShortCode property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntShortCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String PntShortCode
		{
			get { return (System.String)GetValue((int)BudgetEnginePointFieldIndex.PntShortCode, true); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntShortCode, value); }
		}

		/// <summary>The PntUpdatedBy property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String PntUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetEnginePointFieldIndex.PntUpdatedBy, true); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntUpdatedBy, value); }
		}

		/// <summary>The PntUpdatedOn property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."PntUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> PntUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetEnginePointFieldIndex.PntUpdatedOn, false); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.PntUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetEnginePoint<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetEnginePoint"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetEnginePointFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetEnginePointFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the 1:n related fields: BudgetEnginePoint.PntId - BudgetLubeOilLoAnalysi.PntId</summary>
		[TypeContainedAttribute(typeof(BudgetLubeOilLoAnalysiEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilLoAnalysiEntity> BudgetLubeOilLoAnalysis
		{
			// The getter creates the collection on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<BudgetLubeOilLoAnalysiEntity, BudgetLubeOilLoAnalysiEntityFactory>("BudgetEnginePoint", true, false, ref _budgetLubeOilLoAnalysis); }
		}
	
		/// <summary>Returns the hierarchy type of this entity, which is None, if this entity is the topmost (or the only) entity in the hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetEnginePointEntity; }
		}


		/// <summary>Method which is called at the end of OnInitialized. Is meant to be overriden in inheriting classes to implement code which has to run after initialization of the entity (after construction well as inside the Fetch() method.)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually changes. Setting the same value
		/// twice raises nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Each rule returns an error text, or null or empty when the field passes. Only failures
		/// are written, and nothing here removes an error. The result reads
		/// DataErrorInfoErrorsPerField as a whole, so errors set earlier through
		/// SetRelatedEntityFieldError or elsewhere also make the entity invalid.
		/// </summary>
		public bool ValidateThis()
		{
			//for each rule invoke the action and attach result
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// The property change is raised for the rule's key so bound views refresh
					// their error display for that field.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// A null or empty error dictionary counts as valid, and with no rules registered only
			// pre-existing errors can fail it.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count==0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, not by index, so this stamps PntCreatedBy,
		/// PntCreatedOn, PntUpdatedBy and PntUpdatedOn here, and any other field whose name ends
		/// the same way. The Created fields are only written while the entity is new. The Updated
		/// fields are written on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
					if (IsNew)
					{
						if (fieldName.EndsWith("CreatedBy"))
						{
							// The user is only written when it has a UserId, so a null id leaves
							// any existing value in place instead of overwriting it with null. The
							// user service is asked again for each matching field.
							if (userService.GetCurrentUser().UserId!=null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
						if (fieldName.EndsWith("CreatedOn"))
						{
							// The stamp uses local server time from DateTime.Now, not UTC, so
							// Created and Updated values taken in one save can differ by the time
							// the loop takes.
							Fields[fieldName].CurrentValue = DateTime.Now;
						}
					}
					if (fieldName.EndsWith("UpdatedBy"))
					{
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("UpdatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing lets a caller keep audit values it has set itself. Validation and
			// key generation still run either way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after auditing, so stamped audit values are already in place when
			// rules are evaluated. A failure throws below, so a new entity never reaches key
			// generation while invalid.
			var valid = ValidateThis();

			if (!valid)
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// The message lists each stored field error on its own line after the fixed
				// preamble. The exception carries this entity so callers can inspect it, and it
				// aborts the save before a primary key is generated.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb,
					this);
			}
			// A key is only generated for a new entity with a single string primary key field
			// whose current value is still null. Composite keys, non-string keys and keys already
			// supplied by the caller, such as through the pntId constructors, are left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its identifier
							// scheme. If it does not, the key stays null and the save continues
							// with no value.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
									
						}
					}
				}
			}
		}
		
		/// <summary>
		/// This lets code outside the entity, such as validation of related records, attach an
		/// error to one of this entity's fields. The error then blocks the next save through
		/// ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names container for easy run-time access</summary>
		public static class MemberNames 
		{
			/// <summary>Member name BudgetLubeOilLoAnalysis</summary>
			public static readonly string BudgetLubeOilLoAnalysis = "BudgetLubeOilLoAnalysis";
		}
	}
}
