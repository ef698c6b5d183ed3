namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'SupplierCommodityType'.<br /><br /></summary>
	[System.Serializable()]
	public class SupplierCommodityTypeEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierCommodityEntity> _supplierCommodity;

		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion


		/// <summary>Initializes the class members</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		static SupplierCommodityTypeEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static dictionaries are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		
		#region ActionEntity
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		#endregion


		/// <summary>Initializes a new instance of the <see cref="SupplierCommodityTypeEntity"/> class.</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public SupplierCommodityTypeEntity():base("SupplierCommodityTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierCommodityTypeEntity"/> class using a SelfServicing approach.</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity</param>
		[System.Diagnostics.DebuggerNonUserCode]
		public SupplierCommodityTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("SupplierCommodityTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierCommodityTypeEntity"/> class using a SelfServicing approach.</summary>
		/// <param name="validator">The custom validator object for this SupplierCommodityTypeEntity</param>
		[System.Diagnostics.DebuggerNonUserCode]
		public SupplierCommodityTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SupplierCommodityTypeEntity")
		{
			InitClassEmpty(validator, null);
		}		
			
		/// <summary>Initializes a new instance of the <see cref="SupplierCommodityTypeEntity"/> class.</summary>
		/// <param name="sctId">PK value for SupplierCommodityType which data should be fetched into this SupplierCommodityType object</param>
		[System.Diagnostics.DebuggerNonUserCode]
		public SupplierCommodityTypeEntity(System.String sctId):base("SupplierCommodityTypeEntity")
		{
			InitClassEmpty(null, null);
			// Sets the key only. Nothing is fetched here, and the entity still counts as new until
			// it is filled by an adapter fetch.
			this.SctId = sctId;
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierCommodityTypeEntity"/> class.</summary>
		/// <param name="sctId">PK value for SupplierCommodityType which data should be fetched into this SupplierCommodityType object</param>
		/// <param name="validator">The custom validator object for this SupplierCommodityTypeEntity</param>
		[System.Diagnostics.DebuggerNonUserCode]
		public SupplierCommodityTypeEntity(System.String sctId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SupplierCommodityTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.SctId = sctId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected SupplierCommodityTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base class restores the related collections through the
			// member collection queue methods, so this branch and GetObjectData must stay
			// symmetric on the "_supplierCommodity" key.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_supplierCommodity = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierCommodityEntity>)info.GetValue("_supplierCommodity", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierCommodityEntity>));
				
				
				// Field info has to be fixed up after the collection is restored, because
				// deserialized fields lack their shared metadata.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="T:System.ArgumentException">When propertyname is unknown.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SupplierCommodity":
					// Adding to the collection links the child to this type. An unknown name goes
					// to OnSetRelatedEntityProperty instead of being silently dropped.
					this.SupplierCommodity.Add((SupplierCommodityEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a field of the type specified, if available.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>bag with relations for this entity which have a direct bearing on the field specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field of the type specified, if available.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>bag with relations for this entity which have a direct bearing on the field specified</returns>
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "SupplierCommodity": toReturn.Add(Relations.SupplierCommodityEntityUsingSctId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way relation.</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set to the relation specified by fieldName.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity to set the related entity to. This parameter is forwarded to the fieldName parameter in the GetRelatedEntity() call.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SupplierCommodity":
					this.SupplierCommodity.Add((SupplierCommodityEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. Reverses actions taken by SetRelatedEntity</summary>
		/// <param name="relatedEntity">Related entity to unset to the relation specified by fieldName.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity to unset. This parameter is forwarded to the GetRelatedEntity call</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SupplierCommodity":
					base.PerformRelatedEntityRemoval(this.SupplierCommodity, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity relation objects that depend directly on this entity, using the given depth for further relation traversal.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

		return toReturn;
		}

		/// <summary>Gets a list of all entity relation objects that this entity depends on directly, using the given depth for further relation traversal.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all LLBLGenProEntityCollections which are embedded in this entity (1:n relations). If the entity contains no collections it will return an empty list.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.SupplierCommodity);
			return toReturn;
		}
		
		/// <summary>Adds the member collections of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as
				// null. After deserialization, the SupplierCommodity getter then recreates an
				// empty collection lazily.
				info.AddValue("_supplierCommodity", ((_supplierCommodity!=null) && (_supplierCommodity.Count>0) && !this.MarkedForDeletion)?_supplierCommodity:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SupplierCommodityTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'SupplierCommodity' to this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSupplierCommodity()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters SupplierCommodity rows on SctId. If SctId is still null on a new entity, the
			// predicate compares against null and matches no persisted rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupplierCommodityFields.SctId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SctId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for this entity type</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierCommodityTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue and dequeue order must match the order of
			// CreateMemberEntityCollectionsQueue, with the base first and then this collection.
			// Adding a collection to one method but not the others shifts every later item in the
			// queue.
			collectionsQueue.Enqueue(this._supplierCommodity);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._supplierCommodity = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierCommodityEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it is empty.
			toReturn |=(this._supplierCommodity != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per member collection. False yields null, which
			// GetFromMemberEntityCollectionsQueue stores as is.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierCommodityEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierCommodityEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("SupplierCommodity", _supplierCommodity);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void InitClassMembers()
		{
			
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Sets up the custom property hashtables.</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctShowOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctUpdatedOn", fieldHashtable);
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SupplierCommodityTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		[System.Diagnostics.DebuggerNonUserCode]
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields are passed, a fresh set is created, so every field starts unset and
			// new instances report IsNew.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.SupplierCommodityTypeRelations Relations
		{
			[System.Diagnostics.DebuggerNonUserCode]
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SupplierCommodityTypeRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public new static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SupplierCommodity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSupplierCommodity
		{
			get
			{
				// The [0] index assumes GetRelationsForField returns exactly one relation for
				// "SupplierCommodity", which is the only case handled there.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierCommodityEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierCommodityEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SupplierCommodity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierCommodityTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierCommodityEntity, 0, null, null, null, null, "SupplierCommodity", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>The CustomProperties of this entity type</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SupplierCommodityTypeEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SupplierCommodityTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets/sets the value of the Rowguid entity property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupplierCommodityType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		public  virtual System.Guid Rowguid
		{

			get { return (System.Guid)GetValue((int)SupplierCommodityTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)SupplierCommodityTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets/sets the value of the SctDeleted entity property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupplierCommodityType"."sct_deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		public  virtual System.Boolean SctDeleted
		{

			get { return (System.Boolean)GetValue((int)SupplierCommodityTypeFieldIndex.SctDeleted, true); }
			set { SetValue((int)SupplierCommodityTypeFieldIndex.SctDeleted, value); }
		}

		/// <summary>Gets/sets the value of the SctDescription entity property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupplierCommodityType"."sct_Description".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		public  virtual System.String SctDescription
		{

			get { return (System.String)GetValue((int)SupplierCommodityTypeFieldIndex.SctDescription, true); }
			set { SetValue((int)SupplierCommodityTypeFieldIndex.SctDescription, value); }
		}

		/// <summary>Gets/sets the value of the SctId entity property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupplierCommodityType"."SCT_ID".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		public  virtual System.String SctId
		{

			get { return (System.String)GetValue((int)SupplierCommodityTypeFieldIndex.SctId, true); }
			set { SetValue((int)SupplierCommodityTypeFieldIndex.SctId, value); }
		}

		/// <summary>Gets/sets the value of the SctShowOrder entity property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupplierCommodityType"."sct_ShowOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		public  virtual System.Int32 SctShowOrder
		{

			get { return (System.Int32)GetValue((int)SupplierCommodityTypeFieldIndex.SctShowOrder, true); }
			set { SetValue((int)SupplierCommodityTypeFieldIndex.SctShowOrder, value); }
		}

		/// <summary>Gets/sets the value of the SctUpdatedBy entity property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupplierCommodityType"."sct_updatedBy".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		public  virtual System.String SctUpdatedBy
		{

			get { return (System.String)GetValue((int)SupplierCommodityTypeFieldIndex.SctUpdatedBy, true); }
			set { SetValue((int)SupplierCommodityTypeFieldIndex.SctUpdatedBy, value); }
		}

		/// <summary>Gets/sets the value of the SctUpdatedOn entity property. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "SupplierCommodityType"."sct_updatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		[System.Diagnostics.DebuggerNonUserCode]
		public  virtual System.Nullable<System.DateTime> SctUpdatedOn
		{

			get { return (System.Nullable<System.DateTime>)GetValue((int)SupplierCommodityTypeFieldIndex.SctUpdatedOn, false); }
			set { SetValue((int)SupplierCommodityTypeFieldIndex.SctUpdatedOn, value); }
		}

		/// <summary>Gets the related SupplierCommodityEntity collection</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SupplierCommodityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierCommodityEntity> SupplierCommodity
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true afterwards.
			get { return GetOrCreateEntityCollection<SupplierCommodityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierCommodityEntityFactory>("SupplierCommodityType", true, false, ref _supplierCommodity); }
		}	

		/// <summary>The LLBLGenProIsInHierarchyOfType property. Is a property so it can be used with inheritance</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>The LLBLGenProIsSubType property. Is a property so it can be used with inheritance</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected override bool LLBLGenProIsSubType { get { return false;}}

				/// <summary>The EntityType property, containing the enum value of this entity. Useful for casting an entity reference back to its derived type. Abstract interface type.</summary>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierCommodityTypeEntity; } }

		/// <summary>Overrides to perform additional actions which are impossible/not possible using designer settings.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
	#region ActionEntity
		#region Validation
		/// <summary>
		/// Event raised when the validation changing event as it's made invalid/valid. 
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Flag that tells whether this is an Invalid or Valid Entity.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Flag that tells whether this is an Invalid or Valid Entity.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on an actual change, so repeated validations with the
				// same result do not notify subscribers.
				if (_isValid != value)
				{
					_isValid = value;

					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate this entity.
		/// </summary>
		/// <returns>true if correct, false otherwise</returns>
		public bool ValidateThis()
		{
			foreach (var fieldNameAndValidationRule in _validationRules)
			{
				var resultMessage = fieldNameAndValidationRule.Value();

				if (!string.IsNullOrEmpty(resultMessage))
				{
					SetEntityFieldError(fieldNameAndValidationRule.Key, resultMessage, false);
					OnPropertyChanged(fieldNameAndValidationRule.Key);
				}
			}

			// Errors set earlier through SetRelatedEntityFieldError or by a previous run also
			// count here, so one recorded error keeps the entity invalid until it is cleared
			// elsewhere.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion
		#region Entity_Methods

		#region Setting Audit Fields

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global ServiceLocator on every save, so
			// ServiceLocator.Current must be configured before any entity is saved, or this call
			// throws.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, not by field index, so a field on this
			// entity whose name ends in UpdatedBy or UpdatedOn is stamped. Here that means
			// SctUpdatedBy and SctUpdatedOn. There is no CreatedBy or CreatedOn field, so the
			// IsNew branch changes nothing on this entity.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }                        
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = System.DateTime.Now;
                    }
				}

				// Always update Update fields
				if (fieldName.EndsWith("UpdatedBy"))
				{
                    // When the current user has no UserId, the previous SctUpdatedBy value is
                    // kept. On a new entity that value is unset, even though the column is
                    // non-nullable.
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }                    
                }

				if (fieldName.EndsWith("UpdatedOn"))
				{
					// DateTime.Now uses the server's local time, not UTC, so the stamp depends on
					// the time zone of the machine doing the save.
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

			}

		}
		#endregion
		/// <summary>
		/// Gets or sets a flag which will tell whether this entity will by pass the auto audit mechanism.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// The order matters: audit fields are filled before validation so rules can see the
		/// stamped values, and the key is generated last so an invalid entity never consumes a
		/// generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, SctUpdatedBy and SctUpdatedOn keep whatever the caller
			// assigned, including their unset state on a new entity.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws, so the save is abandoned before any key generation or
			// database write. The message lists one line per field error, joined with
			// Environment.NewLine.
			if (!ValidateThis())
			{
				var stringBuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (System.Collections.Generic.KeyValuePair<string, string> entry in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(System.Environment.NewLine);
						stringBuilder.Append(entry.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					System.Environment.NewLine + stringBuilder, this);
			}

			// A key is only generated for a new entity with exactly one string key field that is
			// still null. An empty string counts as set and is kept, so a caller-supplied SctId is
			// never overwritten.
			if (IsNew)
			{
				//It's a new entity.
				if (PrimaryKeyFields.Count == 1)
				{
					// with a single string key.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// scheme. If it does not, SctId stays null, and the save will fail on
							// the non-nullable primary key column.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								// SCT_ID is a varchar of length 3, so any generated value must fit
								// in three characters or the database will reject the insert.
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

		#endregion

		#endregion

		#region Helper Methods

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error against the field and raises PropertyChanged, so bound UIs show
			// it. It also makes the next ValidateThis fail.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion

		#region MemberNames

		public static class MemberNames
		{
			public static readonly string SupplierCommodity = nameof(SupplierCommodity);
		}

		#endregion
	}
}
