namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpFixedInvoicesHdr'.<br/><br/>
	/// 
	/// </summary>
	[System.Serializable]
	public class BudgetCrwAssumpFixedInvoicesHdrEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>	_budgetCrwAssumpFixedInvoicesCosts;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		/// <summary>Initializes the <see cref='BudgetCrwAssumpFixedInvoicesHdrEntity'/> class.</summary>
		static BudgetCrwAssumpFixedInvoicesHdrEntity()
		{
			// Runs once per type, before any instance exists, so the static property dictionaries
			// are ready when instances read them.
			SetupCustomPropertyHashtables();
		}


        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

	
		/// <summary> CTor</summary>
		public BudgetCrwAssumpFixedInvoicesHdrEntity() : base("BudgetCrwAssumpFixedInvoicesHdrEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will be associated with this fields object.</param>
		public BudgetCrwAssumpFixedInvoicesHdrEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("BudgetCrwAssumpFixedInvoicesHdrEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpFixedInvoicesHdrEntity</param>
		public BudgetCrwAssumpFixedInvoicesHdrEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("BudgetCrwAssumpFixedInvoicesHdrEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fihId">PK value for BudgetCrwAssumpFixedInvoicesHdr which data should be fetched into this BudgetCrwAssumpFixedInvoicesHdr object</param>
		public BudgetCrwAssumpFixedInvoicesHdrEntity(System.String fihId) : base("BudgetCrwAssumpFixedInvoicesHdrEntity")
		{
			// InitClassEmpty has already stamped the audit fields by this point. The key is
			// assigned afterwards, so the stamping never sees a key value.
			InitClassEmpty(null, null);
			this.FihId = fihId;
		}

		/// <summary> CTor</summary>
		/// <param name="fihId">PK value for BudgetCrwAssumpFixedInvoicesHdr which data should be fetched into this BudgetCrwAssumpFixedInvoicesHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpFixedInvoicesHdrEntity</param>
		public BudgetCrwAssumpFixedInvoicesHdrEntity(System.String fihId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("BudgetCrwAssumpFixedInvoicesHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.FihId = fihId;
		}

		/// <summary>Protected CTor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected BudgetCrwAssumpFixedInvoicesHdrEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
			// With fast serialization the library handles member collections itself. This path
			// only reads the collection that GetObjectData wrote under the same key, and then
			// repairs field info.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_budgetCrwAssumpFixedInvoicesCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>)info.GetValue("_budgetCrwAssumpFixedInvoicesCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>));

				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the propertyname is not found, the code tries to add the entity to field mapped by the propertyname (so the variable name of the member, not the property name), if available.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entities</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpFixedInvoicesCosts":
					this.BudgetCrwAssumpFixedInvoicesCosts.Add((BudgetCrwAssumpFixedInvoicesCostEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for the field specified as a RelationCollection instance.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with the relations for the field (the relations it's in, not the relations to other entities),
		/// or empty collection if field doesn't have relations.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpFixedInvoicesCosts":
					// This relation links the cost lines to this header through FihId. The
					// prefetch path reads it at index 0, so this case must keep adding it first.
					toReturn.Add(Relations.BudgetCrwAssumpFixedInvoicesCostEntityUsingFihId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if any relations during construction of this entity will result in a dependency cycle</summary>
		/// <returns>true if the relations would result in a cycle</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCycles = 0;
			switch(propertyName)
			{
				case null:
					// No cycles are counted for this entity itself, so the null case depends
					// entirely on the base check.
					return ((numberOfCycles > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entities</param>
		/// <param name="fieldName">Name of the fieldname to set the relation with the entity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpFixedInvoicesCosts":
					this.BudgetCrwAssumpFixedInvoicesCosts.Add((BudgetCrwAssumpFixedInvoicesCostEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entities</param>
		/// <param name="fieldName">Name of the fieldname to unset the relation with the entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call SignalRelatedEntityManyToOne on the entity specified</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpFixedInvoicesCosts":
					// Removal goes through the base helper so that the flag can also signal the
					// removed cost entity.
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpFixedInvoicesCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entity references, which are all the IEntity object this entity references (depends on / FK's in db).</summary>
		/// <returns>List with all referenced entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a list of all entities referencing by this current entity / entities which depend on this entity (the FK's are in these references in the database)</summary>
		/// <returns>List with all referencing entities</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections, containing entities referenced by this entity (so set by this entity)</summary>
		/// <returns>List with all related entity collections</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.BudgetCrwAssumpFixedInvoicesCosts);

			return toReturn;
		}

		/// <summary>Serializes the member collections of this entity, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info to add the data to.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This must mirror the check in the deserialization constructor. Otherwise the key
			// read there would not have been written here.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Writes null instead of the collection when it is empty or the entity is marked
				// for deletion. After deserialization the field is then null and is created again
				// on first access.
				info.AddValue("_budgetCrwAssumpFixedInvoicesCosts", ((_budgetCrwAssumpFixedInvoicesCosts != null) && (_budgetCrwAssumpFixedInvoicesCosts.Count > 0) && !this.MarkedForDeletion) ? _budgetCrwAssumpFixedInvoicesCosts : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpFixedInvoicesHdrEntity.</summary>
		/// <returns>List of all relations</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpFixedInvoicesHdrRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpFixedInvoicesCost' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpFixedInvoicesCosts()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Fetches cost lines whose FihId equals this header's current FihId. If FihId is null,
			// the filter compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpFixedInvoicesCostFields.FihId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FihId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpFixedInvoicesHdrEntityFactory));
		}



		/// <summary>Gets the type of the hierarchy this entity is in. For non inheritance hierarchies this is InheritanceHierarchyType.None, otherwise it depends on the place in the hierarchy this entity has: topmost, in the middle or leaf of the tree.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity instance is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Returns the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesHdrEntity; }
		}

		/// <summary>Adds the member collections of this entity to the collectionsQueue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued before this entity's own.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must keep
			// exactly this order, or collections get assigned to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetCrwAssumpFixedInvoicesCosts);
		}

		/// <summary>Gets the member collections of this entity from the collectionsQueue specified and assigns it to the appropriate member collection.</summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetCrwAssumpFixedInvoicesCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determine whether any of the entity's member collections has related entities, which are not yet persisted.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populatedCollections = false;
			// A collection counts as populated once it exists, even when it holds no entities.
			populatedCollections |= _budgetCrwAssumpFixedInvoicesCosts != null;
			return populatedCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates role member entity collections that were specified to be created by the queue of booleans specified.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		/// <param name="requiredQueue">Queue which contains the statements which indicate per memberentity collection in this order if it has to be created (true) or not now (false)</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag per member collection, in the same order as the queue
			// methods above. A false flag queues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpFixedInvoicesCostEntityFactory))) : null);
		}
		
		/// <summary> Creates a dictionary instance with the references to all child entities child of one-to-(zero-or)one relations. This method is to be used for generic
		/// processing of all related entities.</summary>
		/// <returns>Dictionary with related child entities in the form of CollectionName, EntityRef (for singular entities) or CollectionName, Collection (for collections)</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("BudgetCrwAssumpFixedInvoicesCosts", _budgetCrwAssumpFixedInvoicesCosts);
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
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihEffectiveFrom", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FihUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpFixedInvoicesHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Uses the fields passed in when given, otherwise builds fresh ones. The fields must
			// exist before InitClassMembers and OnInitialized run, because audit stamping reads
			// them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relation object for this entity which represents the relations the entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpFixedInvoicesHdrRelations Relations
		{
			// Each access returns a new relations object. Callers should not expect the same
			// instance twice.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpFixedInvoicesHdrRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The resulting dictionary can be empty if no custom properties are available.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the entity prefetch path element for the BudgetCrwAssumpFixedInvoicesCosts navigator</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpFixedInvoicesCosts { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpFixedInvoicesCostEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetCrwAssumpFixedInvoicesCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesCostEntity, 0, null, null, null, null, "BudgetCrwAssumpFixedInvoicesCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the custom properties for this entity type. </summary>
		/// <remarks>The resulting dictionary can be empty if no custom properties are available.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets all the Field Custom Properties for this type, for all fields.</summary>
		/// <remarks>The resulting dictionary can be empty if no custom properties are available.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets all the Field Custom Properties for this type, for all fields.</summary>
		/// <remarks>The resulting dictionary can be empty if no custom properties are available.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The FihCreatedBy property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."FIH_CreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar(50), 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed value (always the same value for all rows in table): None</remarks>
		public virtual System.String FihCreatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihCreatedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihCreatedBy, value); }
		}

		/// <summary>The FihCreatedOn property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."FIH_CreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed value (always the same value for all rows in table): None</remarks>
		public virtual System.Nullable<System.DateTime> FihCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihCreatedOn, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihCreatedOn, value); }
		}

		/// <summary>The FihDesc property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."FIH_Desc"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed value (always the same value for all rows in table): None</remarks>
		public virtual System.String FihDesc
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihDesc, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihDesc, value); }
		}

		/// <summary>The FihEffectiveFrom property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."FIH_EffectiveFrom"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed value (always the same value for all rows in table): None</remarks>
		public virtual System.Nullable<System.DateTime> FihEffectiveFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihEffectiveFrom, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihEffectiveFrom, value); }
		}

		/// <summary>The FihId property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."FIH_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed value (always the same value for all rows in table): None<br/>
		/// Description: Invoice Budget ID</remarks>
		public virtual System.String FihId
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihId, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihId, value); }
		}

		/// <summary>The FihIsActive property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."FIH_IsActive"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed value (always the same value for all rows in table): None</remarks>
		public virtual System.Nullable<System.Boolean> FihIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihIsActive, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihIsActive, value); }
		}

		/// <summary>The FihName property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."FIH_Name"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed value (always the same value for all rows in table): None<br/>
		/// Description: Name of Invoice Budget</remarks>
		public virtual System.String FihName
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihName, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihName, value); }
		}

		/// <summary>The FihUpdatedBy property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."FIH_UpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar(50), 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed value (always the same value for all rows in table): None</remarks>
		public virtual System.String FihUpdatedBy
		{
			get { return (System.String)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihUpdatedBy, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihUpdatedBy, value); }
		}

		/// <summary>The FihUpdatedOn property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."FIH_UpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false<br/>
		/// Fixed value (always the same value for all rows in table): None</remarks>
		public virtual System.Nullable<System.DateTime> FihUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihUpdatedOn, false); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetCrwAssumpFixedInvoicesHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetCrwAssumpFixedInvoicesHdr"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false<br/>
		/// Fixed value (always the same value for all rows in table): None<br/>
		/// Description: The Purpose of the Field is Only for Syncing</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is mapped as not nullable, so the getter casts directly to Guid.
			get { return (System.Guid)GetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EvraTo.DataServices.ShipSure.DAL.BudgetCrwAssumpFixedInvoicesHdrFieldIndex.Rowguid, value); }
		}


		/// <summary>Represents the navigator to the collection of BudgetCrwAssumpFixedInvoicesCosts</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetCrwAssumpFixedInvoicesCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity> BudgetCrwAssumpFixedInvoicesCosts
		{
			// Creates the collection on first access and stores it in the backing field. The
			// serialization and queue methods read that field directly, so they can see null
			// before the first access.
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpFixedInvoicesCostEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpFixedInvoicesCostEntityFactory>("BudgetCrwAssumpFixedInvoicesHdr", true, false, ref _budgetCrwAssumpFixedInvoicesCosts); }
		}


		/// <summary>Raises the OnInitialized event. It is used to custom update internal state of the object as well as the data of the object once the initialization of the object has been completed. It is recommended that if a subclass of a generated entity base class has to override this method, it should call the base class's implementation as the last step in its own implementation.</summary>
		protected override void OnInitialized()
		{
			// Calling the base first lets its initialization finish before audit stamping. As a
			// result, a freshly constructed entity already carries creation and update stamps.
			base.OnInitialized();
			
			this.SetAuditFields();
		}

		#region Custom Entity Codes
	#region Validation
	public event System.EventHandler ValidationChanged;
    
    public bool IsValidEntity
    {
        get
        {
            return _isValid;
        }
        set
        {
            // The event fires only when the value actually changes, so setting the same state
            // twice raises it once.
            if (_isValid != value)
            {
                _isValid = value;
                // Check if there are subscribers
                if (ValidationChanged != null)
                {
                    // Invoke the event
                    ValidationChanged(this, System.EventArgs.Empty);
                }
            }
        }
    }

		/// <summary>
		/// Runs every registered rule and records each non-empty message as an error on the field
		/// named by the rule's key. A rule that returns null or an empty string counts as passing
		/// and touches nothing. The result is read from DataErrorInfoErrorsPerField as a whole, not
		/// only from this run's rules, so errors already recorded on the entity also make it
		/// invalid. SetRelatedEntityFieldError is one way such errors get there.
		/// </summary>
		public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                string validationresult = item.Value();
                if (!string.IsNullOrEmpty(validationresult))
                {
                    SetEntityFieldError(item.Key, validationresult, false);
                    OnPropertyChanged(item.Key);
                }
            }
            // Treats a null error map the same as an empty one. Assigning through the property
            // raises ValidationChanged only when the outcome actually flips.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

		    #region General Purpose
    /// <summary>
    /// Fields are matched by name suffix, not by fixed index. Any field whose name ends in
    /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column changes
    /// whether it is audited.
    /// </summary>
    private void SetAuditFields()
		{
			// The service locator must be configured before any entity is constructed. This method
			// runs from OnInitialized, so a missing registration fails at construction time, not
			// only at save time.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is still new. Fetched entities
				// keep their stored CreatedBy and CreatedOn values.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the By fields keep their previous
						// value rather than being cleared. The On fields are always set to local
						// time from DateTime.Now.
						if(userService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

			}
		}

		/// <summary>
		/// Only affects saves. Stamping during initialization still happens whatever this flag is
		/// set to.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
        /// Called by EntityManager before saving the entities, if set on the EntityManager. Can be used to set / update values in 
        /// entities or to start transactions etc. 
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
			base.OnBeforeEntitySave();
		
            // Setting ByPassAutoAuditing keeps whatever audit values the caller put in place.
            // Without it, UpdatedBy and UpdatedOn are overwritten on every save.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation aborts the save by throwing. The exception message lists one
            // error per line, each preceded by a line break. For example, two field errors produce
            // the header text followed by two separate lines.
            if (!ValidateThis())
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {System.Environment.NewLine}{sb}", this);
            }

            // A key is only generated for a new entity with exactly one primary key field that is
            // typed as string and currently null. An empty string is not null, so it is kept as
            // given.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    //Check if this field is an Identifier: Have a look at the entities which have that field included in their PK
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
						if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // continues with that value.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                string pk = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Records an error raised for related data against this entity's field and raises a change
		/// notification for it. Because ValidateThis counts all recorded errors, such an error also
		/// blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion
		
		/// <summary>
		/// Member names are given as constants so callers can refer to the navigator without a
		/// typed string literal.
		/// </summary>
		public static class MemberNames
        {
			public static readonly string BudgetCrwAssumpFixedInvoicesCosts = "BudgetCrwAssumpFixedInvoicesCosts";

		}
		#endregion
	}
}
