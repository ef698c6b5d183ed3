namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'BudgetSfVesType'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class BudgetSfVesTypeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Member Declarations

		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeEntity> _budgetSfMappingVesTypes;

		#endregion
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static BudgetSfVesTypeEntity()
		{
			// Fills the per-field dictionaries once per type. The keys must match the entity's
			// field names for the custom property lookups to find them.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a rule that returns error text for that field. The key must match a
		/// real field name, because it is used for SetEntityFieldError and OnPropertyChanged.
		/// </summary>
		readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


	    /// <summary> The custom properties for this entity type.</summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary> The custom properties per field for this entity type.</summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>Whether this entity passed its last validation.</summary>
		private bool _isValid;

		/// <summary> Initializes a new instance of the <see cref="BudgetSfVesTypeEntity"/> class.</summary>
		public BudgetSfVesTypeEntity()
			: base("BudgetSfVesTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfVesTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfVesTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("BudgetSfVesTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfVesTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetSfVesTypeEntity</param>
		public BudgetSfVesTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("BudgetSfVesTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="BudgetSfVesTypeEntity"/> class.</summary>
		/// <param name="svtId">PK value for BudgetSfVesType which data should be fetched into this BudgetSfVesType object</param>
		public BudgetSfVesTypeEntity(System.String svtId):base("BudgetSfVesTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here; data is loaded later by an
			// adapter.
			this.SvtId = svtId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfVesTypeEntity"/> class.</summary>
		/// <param name="svtId">PK value for BudgetSfVesType which data should be fetched into this BudgetSfVesType object</param>
		/// <param name="validator">The custom validator object for this BudgetSfVesTypeEntity</param>
		public BudgetSfVesTypeEntity(System.String svtId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("BudgetSfVesTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.SvtId = svtId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetSfVesTypeEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <exception cref="T:System.ArgumentNullException">When <paramref name="info"/> is null</exception>
		/// <exception cref="T:System.Runtime.Serialization.SerializationException">When the deserialization failed.</exception>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected BudgetSfVesTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With fast serialization the member collection is not read from SerializationInfo. It
			// is restored through the collections queue methods instead, so the two paths must
			// stay in step with GetObjectData.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			_budgetSfMappingVesTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeEntity>)info.GetValue("_budgetSfMappingVesTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeEntity>));
			// Runs only on the non-fast path, after the collection has been read, so that field
			// info can be rebuilt for this entity type.
			base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary> Sets a related entity property to a specific value using the property name. Can be used from base class.</summary>
		/// <param name="propertyName">Name of the property which represents the relation to set the related entity for.</param>
		/// <param name="entity">the related entity to set.</param>
		/// <remarks>Only use direct property names, don't use dotted-list syntax.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfMappingVesTypes":
					(this.BudgetSfMappingVesTypes).Add((BudgetSfMappingVesTypeEntity)entity);
					break;
				default:
					// Names other than BudgetSfMappingVesTypes are passed to the
					// OnSetRelatedEntityProperty hook, so nothing is silently dropped here.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the collection containing the relations for a field. Useful in relation to fields which are mapped onto the PK fields of their related entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relation collection</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation collection for the field passed in</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "BudgetSfMappingVesTypes": toReturn.Add(Relations.BudgetSfMappingVesTypeEntityUsingSvtId);
					break;
			}
			return toReturn;
		}



		// __LLBLGENPRO_USER_CODE_REGION_START RelationsCheckOneWayRelation
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsFollowed = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no one-way relations of its own, so the answer comes entirely from
			// the base class.
			return (numberOfOneWayRelationsFollowed > 0) || base.CheckOneWayRelations(propertyName);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Sets the internal member variable of the related entity passed in to the field passed in. </summary>
		/// <param name="relatedEntity">The related entity for which to set the field(s)</param>
		/// <param name="fieldName">The name of the field the member variable is hooked up to.</param>
		/// <remarks>Override in deriving classes if field in field is mapped onto fieldname of relatedEntity, which is not sync'ed with a regular database mapped field</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingVesTypes":
					this.BudgetSfMappingVesTypes.Add((BudgetSfMappingVesTypeEntity)relatedEntity);
					break;
				default:
					// Unknown field names are ignored without error.
					break;
			}
		}

		/// <summary> Unsets the internal member variable of the related entity passed in to the field passed in. </summary>
		/// <param name="relatedEntity">The related entity for which to unset the field(s)</param>
		/// <param name="fieldName">The name of the field the member variable is hooked up to.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Override in deriving classes if field in field is mapped onto fieldname of relatedEntity, which is not sync'ed with a regular database mapped field</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingVesTypes":
					// Removal goes through the base class so that the many-to-one side is notified
					// when the flag asks for it.
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingVesTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No entity here sits on the FK side of a relation that this entity owns for ordering
			// purposes, so a recursive save adds no ordering from this method.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			return toReturn;
            // __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// This entity references no PK-side entities, so nothing has to be saved before it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			return toReturn;
            // __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the member entity collections of this entity</summary>
		/// <returns>Collection with 0 or more entity collections, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.BudgetSfMappingVesTypes);
			return toReturn;
		}

		/// <summary>Serializes the member collections of this entity, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or an entity marked for deletion, is written as null. After
				// deserialization the field is then null, and the property getter creates the
				// collection again when it is next used.
				info.AddValue("_budgetSfMappingVesTypes", ((_budgetSfMappingVesTypes != null) && (_budgetSfMappingVesTypes.Count > 0) && !this.MarkedForDeletion) ? _budgetSfMappingVesTypes : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of EntityRelation objects which represent the relations available for this entity.</summary>
		/// <returns>Collection with 1 or more IEntityRelation objects which represent the relations available for this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfVesTypeRelations().GetAllRelations();
		}








		#region Custom Entity code
		/// <summary>Gets the relations (predicates) for the related field</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetSfMappingVesTypes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches mapping rows whose SvtId equals this entity's SvtId. The value is read when
			// the bucket is built, so later key changes are not reflected.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfMappingVesTypeFields.SvtId, (SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo)null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SvtId));
			return bucket;
		}
		#endregion


		#region Custom Entity Factory code

		/// <summary>Creates the entity factory for this entity.</summary>
		/// <returns>EntityFactory for this entity.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfVesTypeEntityFactory));
		}
		#endregion


		#region Custom Member code

		/// <summary>Adds the member collections which are referenced by this entity and which are StoreInEntityCollection to the ToDo queue passed in, if necessary</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must mirror GetFromMemberEntityCollectionsQueue: base collections
			// first, then this one. Otherwise collections are dequeued into the wrong members.
			collectionsQueue.Enqueue(_budgetSfMappingVesTypes);
		}

		/// <summary>Gets the member collections which are referenced by this entity and which are StoreInEntityCollection from the queue passed in, and adds it to this entity</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Takes this entity's collection only after the base class has taken its own, matching
			// the enqueue order above. The value may be null.
			_budgetSfMappingVesTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has any populated member-collections which are referenced by this entity and which are StoreInEntityCollection.</summary>
		/// <returns>true if this entity has any populated member-collections which are referenced by this entity and which are StoreInEntityCollection, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it holds no entities.
			toReturn |= (this._budgetSfMappingVesTypes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new instances of the member collections which are referenced by this entity and which are StoreInEntityCollection, if required, and adds them to the ToDo queue passed in.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue, which indicates for each entity if it has to be added, or has to be loaded on demand.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed for each collection, in the same order as the other queue
			// methods. A false flag enqueues null so the collection can be loaded on demand later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesTypeEntityFactory))) : null);

            // __LLBLGENPRO_USER_CODE_REGION_START CreateCollections
            // __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the related data objects, stored by the name of the field mapped onto the relation.</summary>
		/// <returns>dictionary with related data</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("BudgetSfMappingVesTypes", _budgetSfMappingVesTypes);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
            // __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user code region and before
			// OnInitClassMembersComplete, so injected members are already in place for both.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

            // __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvtCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvtCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvtSubVesselType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvtUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvtUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfVesTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is supplied, a fresh set is created, so the entity starts out
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
        #endregion



        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfVesTypeRelations Relations
		{
			// A new relations object is returned on every access, not a shared instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfVesTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a prefetch path element that can be used to eagerly fetch <see cref="BudgetSfMappingVesTypeEntity" /> objects related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetSfMappingVesTypes
		{
			get
			{
				// Index 0 assumes GetRelationsForField returns exactly one relation for this name,
				// which the switch below guarantees. The relation is one-to-many from this entity
				// to BudgetSfMappingVesTypeEntity.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetSfMappingVesTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfVesTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeEntity, 0, null, null, null, null, "BudgetSfMappingVesTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BudgetSfVesTypeEntity.CustomProperties; }
		}

		/// <summary>The custom properties per field for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties per field for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BudgetSfVesTypeEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the entity field Rowguid</summary>
		/// <remarks>Mapped on field: "BudgetSfVesType.Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfVesTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfVesTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the entity field SvtCreatedBy</summary>
		/// <remarks>Mapped on field: "BudgetSfVesType.SvtCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String SvtCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfVesTypeFieldIndex.SvtCreatedBy, true); }
			set	{ SetValue((int)BudgetSfVesTypeFieldIndex.SvtCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the entity field SvtCreatedOn</summary>
		/// <remarks>Mapped on field: "BudgetSfVesType.SvtCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> SvtCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfVesTypeFieldIndex.SvtCreatedOn, false); }
			set	{ SetValue((int)BudgetSfVesTypeFieldIndex.SvtCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the entity field SvtId</summary>
		/// <remarks>Mapped on field: "BudgetSfVesType.SvtId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String SvtId
		{
			get { return (System.String)GetValue((int)BudgetSfVesTypeFieldIndex.SvtId, true); }
			set	{ SetValue((int)BudgetSfVesTypeFieldIndex.SvtId, value); }
		}

		/// <summary>Gets / sets the value of the entity field SvtSubVesselType</summary>
		/// <remarks>Mapped on field: "BudgetSfVesType.SvtSubVesselType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String SvtSubVesselType
		{
			get { return (System.String)GetValue((int)BudgetSfVesTypeFieldIndex.SvtSubVesselType, true); }
			set	{ SetValue((int)BudgetSfVesTypeFieldIndex.SvtSubVesselType, value); }
		}

		/// <summary>Gets / sets the value of the entity field SvtUpdatedBy</summary>
		/// <remarks>Mapped on field: "BudgetSfVesType.SvtUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String SvtUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfVesTypeFieldIndex.SvtUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfVesTypeFieldIndex.SvtUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the entity field SvtUpdatedOn</summary>
		/// <remarks>Mapped on field: "BudgetSfVesType.SvtUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.DateTime> SvtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfVesTypeFieldIndex.SvtUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfVesTypeFieldIndex.SvtUpdatedOn, value); }
		}

		/// <summary>Retrieves the related entity of type 'BudgetSfMappingVesTypeEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection of 'BudgetSfMappingVesTypeEntity'</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetSfMappingVesTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeEntity> BudgetSfMappingVesTypes
		{
			// The collection is created on first access and cached in the field. Callers therefore
			// never get null, even after a deserialization that wrote null.
			get { return GetOrCreateEntityCollection<BudgetSfMappingVesTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesTypeEntityFactory>("BudgetSfVesType", true, false, ref _budgetSfMappingVesTypes); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfVesTypeEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Repeated
				// validations with the same outcome stay silent.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records the errors per field.</summary>
		/// <returns>true if the entity has no field errors, otherwise false</returns>
		public bool ValidateThis()
		{
			foreach(System.Collections.Generic.KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				// A rule passes when it returns null or an empty string. Any other text becomes
				// the error for the field named by the rule's key.
				string error = rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(rule.Key, error, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only those this run produced.
			// Errors are not cleared here, so an error set earlier, for example through
			// SetRelatedEntityFieldError, still makes the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the created / updated user and date fields of this entity.</summary>
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by name suffix, not by a fixed list. In this entity that
			// matches SvtCreatedBy, SvtCreatedOn, SvtUpdatedBy and SvtUpdatedOn, and any field
			// added later with one of these endings is stamped as well.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// The created fields are written only while the entity is new. The updated fields
				// are written on every save, including the first, so a fresh record gets both
				// created and updated stamps from the same pass.
				if(this.IsNew)
				{
					// When the current user has no UserId, CreatedBy keeps whatever value it
					// already holds. Each check and assignment resolves the current user again
					// through the service.
					if(fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time from DateTime.Now, not UTC, so stored dates
						// depend on the host's time zone.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing string primary key before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit fields are stamped before validation, so the rules see the final user and date
			// values. The primary key is generated only after validation passes, so on a new
			// entity the rules run while SvtId may still be null.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs even when ByPassAutoAuditing is set. Only the stamping step is
			// skipped.
			if(!ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(System.Collections.Generic.KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				// Each field error goes on its own line after the fixed message, and the entity is
				// passed along with the exception. Throwing here stops the save before anything is
				// written.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}
			if(this.IsNew)
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity = this;
				// A key is generated only for a single string primary key that is still null.
				// Composite or non-string keys, and keys already set by the caller, are left as
				// they are.
				if(entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier. When
					// it says no, the key stays null and the save goes ahead without a generated
					// value.
					if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
					{
						string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
						entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}

		/// <summary>Sets an error for the field passed in and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetSfMappingVesTypes</summary>
			public static readonly string BudgetSfMappingVesTypes = "BudgetSfMappingVesTypes";
		}
	

	#region Custom Entity properties code
	// __LLBLGENPRO_USER_CODE_REGION_START CustomProperties
	// __LLBLGENPRO_USER_CODE_REGION_END
	#endregion

		}

}
