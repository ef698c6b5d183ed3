namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Template'.</summary>
	[global::System.Serializable]
	public partial class TemplateEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TemplateItemEntity> _templateItems;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static TemplateEntity()
		{
			// Runs once per AppDomain, before first use, so the static property tables are never
			// null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Rules are keyed by field name. The key is also used as the field name for the error and
		/// the change notification.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		/// <summary>CTor</summary>
		public TemplateEntity():base("TemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object. The init of the object depends on the state of the fields. If the fields are empty, new fields are initialized. If the fields have a filled in state, the fields are used/re-used in this entity.</param>
		public TemplateEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("TemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The custom validator object for this TemplateEntity</param>
		public TemplateEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("TemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="templateId">PK value for Template which data should be fetched into this Template object</param>
		public TemplateEntity(System.String templateId):base("TemplateEntity")
		{
			InitClassEmpty(null, null);
			// Assigned after InitClassEmpty, because the fields must exist before a value can be
			// set.
			this.TemplateId = templateId;
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="templateId">PK value for Template which data should be fetched into this Template object</param>
		/// <param name="validator">The custom validator object for this TemplateEntity</param>
		public TemplateEntity(System.String templateId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("TemplateEntity")
		{
			InitClassEmpty(validator, null);
			// Assigned after InitClassEmpty for the same reason: the fields object must exist
			// first.
			this.TemplateId = templateId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected TemplateEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Mirrors GetObjectData. The value read may be null when the entity was serialized
			// with no items or while marked for deletion.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_templateItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TemplateItemEntity>)info.GetValue("_templateItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TemplateItemEntity>));
				
				// Must run after the member collection is restored, so the fixup can see it.
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "TemplateItems":
					/// 1:n relation.
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<TemplateItemEntity>)(this.TemplateItems)).Add((TemplateItemEntity)entity);
					break;
				default:
					// Relation names this class does not handle are passed to the
					// OnSetRelatedEntityProperty hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a relations collection of the relations which target the specified field type and which are mapped on the specified field.</summary>
		/// <param name="fieldName">Field name to search relation for.</param>
		/// <remarks>Used by field type specific filter logic</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return TemplateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets a relations collection of the relations which target the specified field type and which are mapped on the specified field. Static method version of GetRelationsForFieldOfType</summary>
		/// <param name="fieldName">Field name to search relation for.</param>
		/// <remarks>Used by field type specific filter logic</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "TemplateItems":
					toReturn.Add(TemplateEntity.Relations.TemplateItemEntityUsingTemplateId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// returns if the relation is a single-sided relation</summary>
		/// <param name="propertyName">Name of the property, which is mapped onto the relation to check, or null to check the entity as a whole.</param>
		/// <returns>true if the relation is single sided (one-way), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The local count is always zero, so the result here comes from the base class
					// alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which should be tested for being a field mapped onto a relation</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "TemplateItems":
					/// 1:n relation.
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<TemplateItemEntity>)(this.TemplateItems)).Add((TemplateItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property -or- the collection the entity specified. If the addedEntity is not held by an property but by a collection, that collection is searched and the item will be removed from that collection, which causes it to be deleted.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which should be tested for being a field mapped onto a relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the current entity about the fact this entity is deleted</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "TemplateItems":
					/// 1:n relation.
					this.PerformRelatedEntityRemoval(this.TemplateItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, based on the relations the entity on which this method it called on, participates in in the context of DependingRelations </summary>
		/// <remarks>Used by DAO class during save action. Do not use.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, based on the relations the entity on which this method is called on, participates in in the context of DependentRelations</summary>
		/// <remarks>Used by DAO class during save action. Do not use.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all entity collections, which are set in this object inside this method.</summary>
		/// <remarks>Mainly used by TypedListDAO.FetchEntityCollectionsDirectRelated</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.TemplateItems);
			return toReturn;
		}


		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// This condition and the key "_templateItems" must match the deserializing
			// constructor. With Fast optimization, neither side touches the field here.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The item collection is written only when this entity is not marked for deletion
				// and the collection holds at least one item. Otherwise null is stored under the
				// key, and the TemplateItems getter later recreates an empty collection.
				info.AddValue("_templateItems", ((!this.MarkedForDeletion) && ((_templateItems != null) && (_templateItems.Count > 0)) ? _templateItems : null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns a new relations object which contains the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TemplateRelations Relations
		{
			// Builds a new relations object on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TemplateRelations(); }
		}
		
		/// <summary> Retrieves all relations of this entity</summary>
		/// <returns>List with all relations</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TemplateRelations().GetAllRelations();
		}

		/// <summary>Returns an IRelationPredicateBucket which contains a predicate expression and a related entity which will assist in
		/// fetching related entity collection(s) which are related to Template.<br/>- used relation:
		/// TemplateEntity.TemplateItems (1:n) -> TemplateItemEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTemplateItems()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects template items whose TemplateId equals this entity's current TemplateId
			// value.
			toReturn.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TemplateItemFields.TemplateId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TemplateId));
			return toReturn;
		}



		/// <summary>Creates a new entity factory on call</summary>
		/// <returns>A new instance of the entity factory related to this entity.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TemplateEntityFactory));
		}
		/// <summary>Adds the member collection back references</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue:
			// base collections first, then _templateItems.
			collectionsQueue.Enqueue(_templateItems);
		}




		/// <summary>Gets the collects from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Takes the collection queued by AddToMemberEntityCollectionsQueue. Any change to the
			// order here breaks the pairing.
			_templateItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TemplateItemEntity>)collectionsQueue.Dequeue();
		}




		/// <summary>Returns true if there are NEW, non-saved, populated members in any of the member collections in this entity.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			bool toReturn = false;
			// Returns true as soon as the collection object exists, even when it holds no items.
			toReturn |= (this._templateItems!=null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// also try to fill associated collections, which are required, have prefetch logic applied.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TemplateItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TemplateItemEntityFactory))) : null));
		}
		
		/// <summary>
		/// Gets the data of the related entities to this entity. Mainly for change detection
		/// </summary>
		/// <returns>
		/// a filled dictionary
		/// </returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("TemplateItems", this._templateItems);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

	
		# region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty table. A second Add with the same name would throw.
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are reused as they are. New fields are created only when none are
			// given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Methods
		#region Methods
		public static class MemberNames
		{
			/// <summary>Member name TemplateItems</summary>
			public static readonly string TemplateItems = "TemplateItems";
		}
		
		#endregion

		#region Custom Property getter/setters
		#region Nested type: Properties
		/// <summary>Property wrapper for the Field Name</summary>
		public virtual System.String Name
		{
			get { return (System.String)this.GetValue((int)TemplateFieldIndex.Name, true); }
			set { this.SetValue((int)TemplateFieldIndex.Name, value); }
		}
		/// <summary>Property wrapper for the Field Rowguid</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)this.GetValue((int)TemplateFieldIndex.Rowguid, true); }
			set { this.SetValue((int)TemplateFieldIndex.Rowguid, value); }
		}
		/// <summary>Property wrapper for the Field TemplateId</summary>
		public virtual System.String TemplateId
		{
			get { return (System.String)this.GetValue((int)TemplateFieldIndex.TemplateId, true); }
			set { this.SetValue((int)TemplateFieldIndex.TemplateId, value); }
		}
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TemplateItemEntity> instance referenced by the TemplateItems property.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.TemplateItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TemplateItemEntity> TemplateItems
		{
			// Creates the collection on first access, so reading the property never returns null.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TemplateItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TemplateItemEntityFactory>("Template", true, false, ref _templateItems); }
		}



		#endregion
		#endregion

		#region Custom Entity behavior

		#region Nested type: CustomEntityBehavior
		/// <summary>Gets the inheritance type for this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>When set indicates that this entity is the root of an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets if the entity is inside an inheritance hierarchy. In that case, the concrete type depends on the actual fields of the entity. For reflective purposes this value is returned. To retrieve the inheritance type, use LLBLGenProIsInHierarchyOfType</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TemplateEntity; }
		}
		#endregion

		#region Nested type: CustomPropertyAndFieldHashtableGetters
		/// <summary>Gets the custom properties hashtable for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom property hashtable per field for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom property hashtable per field for this entity</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return TemplateEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable for this entity</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return TemplateEntity.CustomProperties;}
		}
		#endregion


		#endregion

		#region Nested type: Prefetch Path Creator

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the 1:n related entities of type 'TemplateItem' for this entity.</summary>
		/// <returns>Prefetch path element which contains the definition to prefetch the 1:n related entities of type 'TemplateItem' for this entity</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTemplateItems
		{
			get
			{
				// Index 0 depends on GetRelationsForField returning exactly one relation for
				// "TemplateItems". For any other name it returns an empty collection.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.TemplateItemEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TemplateItemEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("TemplateItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TemplateItemEntity, 0, null, null, null, null, "TemplateItems", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}


		#endregion

		#endregion
		 
		#region Validation rules handling code

		/// <summary>
		/// An event handler for when the validity of the entity has changed.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether the entity is free of field errors.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of validity. Setting the same value again
				// raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Run all the validation rules for the current entity
		/// </summary>
		/// <returns>true if valid. false otherwise</returns>
		public bool ValidateThis()
		{
			//run rules
			foreach (var errorCheck in _validationRules)
			{
				string result = errorCheck.Value();
				// A rule that returns null or an empty string writes nothing, so it does not clear
				// an error already recorded for that field.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(errorCheck.Key, result, false);
					// Raises a change notification for the field, so bound views re-query its
					// error state.
					OnPropertyChanged(errorCheck.Key);
				}
			}

			// Validity comes from the whole per-field error store, not just from this run's rules.
			// Errors set through SetRelatedEntityFieldError also make the entity invalid. A null
			// store and an empty store both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}  
		#endregion

		#region Audit fields handling code

		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each call, so it must be
			// registered before any save that is not bypassed.
			var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are written only on the first save. Updated* fields are written
				// on every save, the first save included, so a new row gets the same kind of stamp
				// in both pairs.
				if (IsNew)
				{
					// Fields are matched by name suffix, so a field such as "DocCreatedBy" is also
					// stamped. When the current user has no UserId, the field keeps whatever value
					// it already had.
					if (fieldName.EndsWith("CreatedBy") && context.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;

					// Uses local server time from DateTime.Now, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy") && context.GetCurrentUser().UserId != null)
					this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}

		/// <summary>
		/// When set to <c>true</c>, the automatic auditing process, performed on <see cref="OnBeforeEntitySave"/>, is ignored.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; } 
		#endregion

		#region Partial Methods

		partial void PerformDependencyInjection();

		partial void OnInitClassMembersComplete();

		#endregion

		#region Save Overrides

		/// <summary>
		/// Method called from within the Save() methods just before the actual save action is performed into the database. Sets the audit fields, validates the entity
		/// and generates a string primary key for new entities when none is set.
		/// </summary>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException">When the entity data is invalid</exception>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here: audit fields are filled before validation, so rules see the
			// final CreatedBy/UpdatedBy values. The key is generated only after validation passes,
			// so for a new entity no rule can rely on TemplateId being set by this method.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller owns every audit value. Validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failing validation throws before any key is generated, so an invalid new entity
			// leaves this method with its primary key still null.
			if (!ValidateThis())
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				// Each field's message goes on its own line after the fixed header. With two
				// failing fields, the text is the header, a newline, then two lines, one per
				// message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb, this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and its value is null. An empty
			// string is not null, so an empty key is kept as it is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// When the generator declines this entity, the key stays null and the
							// save goes on without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string keyValue = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = keyValue;
							
							}
						}
					}
				}
			}
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Updates the DataErrorInfoErrorsPerField and triggers related NotifyDataErrorInfo notification by setting a custom error on the fieldname.
		/// </summary>
		/// <param name="fieldname">The fieldname to be updated</param>
		/// <param name="result">The error message if any, otherwise null or string.empty</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error and raises a change notification for the field, the same way a
			// failing rule does in ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion


	}
}
