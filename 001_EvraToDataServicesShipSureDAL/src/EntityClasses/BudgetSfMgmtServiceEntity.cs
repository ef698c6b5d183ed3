namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END 


	/// <summary>Entity class which represents the entity 'BudgetSfMgmtService'.</summary>
	[Serializable]
	public class BudgetSfMgmtServiceEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingMgmtServiceEntity> _budgetSfMappingMgmtServices;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static BudgetSfMgmtServiceEntity()
		{
			// The static tables are built once per type; each field gets an empty dictionary, so
			// lookups by these field names never miss.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="BudgetSfMgmtServiceEntity"/> class.</summary>
		public BudgetSfMgmtServiceEntity():base("BudgetSfMgmtServiceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfMgmtServiceEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfMgmtServiceEntity(IEntityFields2 fields):base("BudgetSfMgmtServiceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfMgmtServiceEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetSfMgmtServiceEntity</param>
		public BudgetSfMgmtServiceEntity(IValidator validator):base("BudgetSfMgmtServiceEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="BudgetSfMgmtServiceEntity"/> class.</summary>
		/// <param name="bmsId">PK value for BudgetSfMgmtService which data should be fetched into this BudgetSfMgmtService object</param>
		public BudgetSfMgmtServiceEntity(System.String bmsId):base("BudgetSfMgmtServiceEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key does not fetch any data; the entity stays new until it is fetched or
			// saved.
			this.BmsId = bmsId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfMgmtServiceEntity"/> class.</summary>
		/// <param name="bmsId">PK value for BudgetSfMgmtService which data should be fetched into this BudgetSfMgmtService object</param>
		/// <param name="validator">The custom validator object for this BudgetSfMgmtServiceEntity</param>
		public BudgetSfMgmtServiceEntity(System.String bmsId, IValidator validator):base("BudgetSfMgmtServiceEntity")
		{
			InitClassEmpty(validator, null);
			this.BmsId = bmsId;
		}

		/// <summary>Private constructor, for msft serialization support.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfMgmtServiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base class carries the related collection, so it is read
			// here only for the other modes; the field name must match the one used in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				_budgetSfMappingMgmtServices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingMgmtServiceEntity>)info.GetValue("_budgetSfMappingMgmtServices", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingMgmtServiceEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ORMQueryConstructionException">When <i>propertyName</i> is unknown.</exception>
		/// <exception cref="ORMEntityRelationException">When <i>entity</i> can't be set as a related entity to this object, for example when the type is incompatible.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfMappingMgmtServices":
					// The cast throws if the entity is not a BudgetSfMappingMgmtServiceEntity;
					// unknown names are passed on to OnSetRelatedEntityProperty.
					this.BudgetSfMappingMgmtServices.Add((BudgetSfMappingMgmtServiceEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular entity field name. If the field name is unknown, no relations will be returned.</summary>
		/// <param name="fieldName">Field name of the foreign key field which represents the relations of interest</param>
		/// <returns>All relations the field mapped onto an entity's foreign key field has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular entity field name. If the field name is unknown, no relations will be returned. Static implementation.</summary>
		/// <param name="fieldName">Field name of the foreign key field which represents the relations of interest</param>
		/// <returns>All relations the field mapped onto an entity's foreign key field has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfMappingMgmtServices":
					toReturn.Add(BudgetSfMgmtServiceEntity.Relations.BudgetSfMappingMgmtServiceEntityUsingBmsId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the original value for the field with the fieldIndex passed in was read from the database</summary>
		/// <remarks>Is used to determine whether a delete of this object should be a targeted delete</remarks>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingMgmtServices":
					this.BudgetSfMappingMgmtServices.Add((BudgetSfMappingMgmtServiceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">Defines whether the related entity's corresponding many-to-one reference needs to be unset, used only for unsetting many-to-one entity properties.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingMgmtServices":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingMgmtServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on, meaning that they have to be persisted before this entity can be persisted</summary>
		/// <returns> Passed in List with IEntity2 objects this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities that depend on this entity, meaning that they have to be persisted after this entity.</summary>
		/// <returns>Passed in List with IEntity2 objects this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>Passed in List with IEntityCollection2 references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetSfMappingMgmtServices);
			return toReturn;
		}


		// __LLBLGENPRO_USER_CODE_REGION_START GetCustomInfo

		// __LLBLGENPRO_USER_CODE_REGION_END 



		/// <summary>Serializes the object to the specified <see cref="SerializationInfo" />.</summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">Serialization Context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
				// __LLBLGENPRO_USER_CODE_REGION_END
				info.AddValue("_budgetSfMappingMgmtServices", ((_budgetSfMappingMgmtServices!=null) && (_budgetSfMappingMgmtServices.Count>0) && !this.MarkedForDeletion)?_budgetSfMappingMgmtServices:null);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData2
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity. Only named relations are returned.</summary>
		/// <returns>A list with all relations this entity has, or an empty list in case there are no relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfMgmtServiceRelations().GetAllRelations();
		}


		/// <summary>Gets the relation information for the related property BudgetSfMappingMgmtServices.</summary>
		/// <returns>IPredicateExpressionBucket with the relation information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingMgmtServices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate matches mapping rows whose BmsId equals this entity's key; with a null
			// key it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingMgmtServiceFields.BmsId, null,  ComparisonOperator.Equal, this.BmsId));
			return bucket;
		}

		
		/// <summary> Creates a new IEntityFactory2 object of the requested type. </summary>
		/// <returns>Returns a new IEntityFactory2 object of the requested type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMgmtServiceEntityFactory));
		}

		/// <summary>  Adds the member entity collections to queue for deep save. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueue and dequeue must stay the same in these queue methods, or
			// collections are handed to the wrong members.
			collectionsQueue.Enqueue(_budgetSfMappingMgmtServices);
		}

		/// <summary>  Gets from member entity collections queue for deep save. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetSfMappingMgmtServices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingMgmtServiceEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has any populated member entity collections.</summary>
		/// <returns>true if this entity has any populated member entity collections false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that has been created counts as populated even when it is empty.
			toReturn = toReturn || (_budgetSfMappingMgmtServices != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates queue with empty entity collections based on member type. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">required bit queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A false bit from the required queue puts null in place of a new collection, which
			// keeps the two queues aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingMgmtServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingMgmtServiceEntityFactory))) : null);
		}
		/// <summary> Gathers the related data.</summary>
		/// <returns>Dictionary with as value a IEntityCollection2 and as key the entity type</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetSfMappingMgmtServices", _budgetSfMappingMgmtServices);
			return toReturn;
		}
		
		/// <summary> Performs the injection of local fields for this entity. </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BmsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BmsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BmsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BmsMgmtServices", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BmsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BmsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary> Initializes the class members</summary>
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


		#region Custom Property Hashtable Setup
		/// <summary> All names of the Relations in the RelationClasses Namespace</summary>
        public static class MemberNames
		{ 
			/// <summary>Member name BudgetSfMappingMgmtServices</summary>
            public static readonly string BudgetSfMappingMgmtServices = "BudgetSfMappingMgmtServices";	 }
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetSfMgmtServiceRelations Relations
		{
			// Each read builds a new relations object, so callers should not rely on getting the
			// same instance back.
			get { return new BudgetSfMgmtServiceRelations(); }
		}
		
		/// <summary>Gets the hashtable with the field custom properties for this EntityType instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return BudgetSfMgmtServiceEntity.CustomProperties; } }

		/// <summary>Gets the hashtable with the field custom properties for all fields in this EntityType instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return BudgetSfMgmtServiceEntity.FieldsCustomProperties; } }
		#endregion
		#region Custom Entity Event Handlers
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEvents
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Property Hashtable
		/// <summary>Contains custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Contains custom properties for the fields of this entity type. The outer Dictionary contains per field in this entity (the Key) a Dictionary with name-value pairs, the custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		#endregion

		#region Relation getter properties

		/// <summary>Gets the PrefetchPathElement2 to use as a member of a path to be used in a PrefetchPath, for the related entity 'BudgetSfMappingMgmtServiceEntity'.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingMgmtServices 
		{ 
			get 
			{ 
				// Index 0 is safe because GetRelationsForField always returns one relation for
				// this name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingMgmtServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingMgmtServiceEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfMappingMgmtServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMgmtServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingMgmtServiceEntity, 0, null, null, null, null, "BudgetSfMappingMgmtServices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		#endregion
	
		/// <summary>The BmsCreatedBy property of the Entity BudgetSfMgmtService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMgmtService"."bms_created_by".<br/>Table field type characteristics (type, precision, scale, length): IsNullable=true, MaxLength=8.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.String BmsCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMgmtServiceFieldIndex.BmsCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMgmtServiceFieldIndex.BmsCreatedBy, value); }
		}

		/// <summary>The BmsCreatedOn property of the Entity BudgetSfMgmtService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMgmtService"."bms_created_on".<br/>Table field type characteristics (type, precision, scale, length): IsNullable=true, MaxLength=0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.Nullable<System.DateTime> BmsCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMgmtServiceFieldIndex.BmsCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMgmtServiceFieldIndex.BmsCreatedOn, value); }
		}

		/// <summary>The BmsId property of the Entity BudgetSfMgmtService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMgmtService"."bms_id".<br/>Table field type characteristics (type, precision, scale, length): IsNullable=false, MaxLength=8.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.String BmsId
		{
			get { return (System.String)GetValue((int)BudgetSfMgmtServiceFieldIndex.BmsId, true); }
			set	{ SetValue((int)BudgetSfMgmtServiceFieldIndex.BmsId, value); }
		}

		/// <summary>The BmsMgmtServices property of the Entity BudgetSfMgmtService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMgmtService"."bms_mgmt_services".<br/>Table field type characteristics (type, precision, scale, length): IsNullable=true, MaxLength=2.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.String BmsMgmtServices
		{
			get { return (System.String)GetValue((int)BudgetSfMgmtServiceFieldIndex.BmsMgmtServices, true); }
			set	{ SetValue((int)BudgetSfMgmtServiceFieldIndex.BmsMgmtServices, value); }
		}

		/// <summary>The BmsUpdatedBy property of the Entity BudgetSfMgmtService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMgmtService"."bms_updated_by".<br/>Table field type characteristics (type, precision, scale, length): IsNullable=true, MaxLength=8.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.String BmsUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMgmtServiceFieldIndex.BmsUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMgmtServiceFieldIndex.BmsUpdatedBy, value); }
		}

		/// <summary>The BmsUpdatedOn property of the Entity BudgetSfMgmtService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMgmtService"."bms_updated_on".<br/>Table field type characteristics (type, precision, scale, length): IsNullable=true, MaxLength=0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false.</remarks>
		public virtual System.Nullable<System.DateTime> BmsUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMgmtServiceFieldIndex.BmsUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMgmtServiceFieldIndex.BmsUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetSfMgmtService<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfMgmtService"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): IsNullable=false, MaxLength=0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMgmtServiceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMgmtServiceFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetSfMappingMgmtServiceEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetSfMappingMgmtServiceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingMgmtServiceEntity> BudgetSfMappingMgmtServices
		{
			// The collection is created on first read, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<BudgetSfMappingMgmtServiceEntity, BudgetSfMappingMgmtServiceEntityFactory>("BudgetSfMgmtService", true, false, ref _budgetSfMappingMgmtServices); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets a value indicating whether the entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {	return false;}
		}
		
		/// <summary> Gets the type of the entity, regardless of being a subtype or not</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMgmtServiceEntity; }
		}
		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Determines whether [is valid entity].
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, not on every validation.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Entity Level Validation
			foreach (var rule in _validationRules)
			{
				// A rule that returns null or an empty string means the field is valid; any other
				// text is recorded as that field's error.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// A property change is raised so a bound UI picks up the new error for that
					// field.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Errors are never cleared here, so a field error set on an earlier call keeps the
			// entity invalid until something else removes it.
			if ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField != null && this.DataErrorInfoErrorsPerField.Count == 0))
				IsValidEntity = true;
			else
				IsValidEntity = false;

			return IsValidEntity;
		}

		/// <summary>
		/// sets authorized created/updated logged-in user details in targeted entity's AUDIT/BATCH fields if it exists. 
		/// </summary>
		private void SetAuditFields()
		{
			// This needs a service locator with IContextUserService registered; without one, every
			// save fails before validation.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by the end of their name, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, such as BmsCreatedBy and BmsUpdatedOn.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, so an update never overwrites who
				// created the row or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by fields keep whatever value they
						// already had, while the on fields are still stamped.
						if (currentUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on insert as well as on update, so a new row has both
				// created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;



			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// do Transaction Auditing before Entity is committed in Database
		/// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the created and updated fields are saved exactly as
            // the caller set them.
            if (!this.ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit stamp, so any rule that checks the created or
            // updated fields sees the values about to be saved.
            if (!this.ValidateThis())
            {
                // Every recorded field error goes into the exception message, one per line,
                // including errors set earlier through SetRelatedEntityFieldError.
                var sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }
                }

                var message = "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb;
                // Throwing here stops the save, so nothing is written for this entity; audit
                // fields set above stay changed in memory.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(message, this);
            }

            // Key generation runs after validation, so a key field left null still passes
            // validation here and gets its value just before the insert.
            if (this.IsNew)
            {
                // Only a single string primary key can be generated; composite keys and non-string
                // keys are never filled in, and any key already set is kept.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // If Primary Key for Entity is NULL. Call EvraTo Standard Primary Key Generator
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkey = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator is asked first whether it handles this entity; if it
                            // does not, the key stays null and the save goes on with it.
                            if (pkey.IsEvraToStandardIdentifier(this)) // Check if identifier has been configured for EvraTo Standard Generator
                            {
                                string AutoGeneratedKey = pkey.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = AutoGeneratedKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors set here are kept by ValidateThis and make the next save fail until they are
            // cleared.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

	}
}
