using System;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VeshulltypeEntity'.
	/// </summary>
	[Serializable]
	public class VeshulltypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> _vessels;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Initializes the <see cref="VeshulltypeEntity"/> class.
		/// </summary>
		static VeshulltypeEntity()
		{
			// The static constructor builds the custom-property dictionaries once per type, before
			// any instance or static accessor can read them.
			SetupCustomPropertyHashtables();
		}

		private bool _isValid;

		// Declare a dictionary to store validation rules for each property
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules =
			new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public VeshulltypeEntity() : base("VeshulltypeEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> CTor which uses the specified fields.</summary>
		public VeshulltypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("VeshulltypeEntity")
		{
			InitClassEmpty(null, fields);
		}



		/// <summary> CTor which uses the specified validator.</summary>
		public VeshulltypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VeshulltypeEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> CTor which sets the primary key value.</summary>
		public VeshulltypeEntity(System.String vhtId)
			: base("VeshulltypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after InitClassEmpty has created the fields that SetValue writes
			// into.
			this.VhtId = vhtId;
		}


		/// <summary> CTor which sets the primary key value and uses the specified validator.</summary>
		public VeshulltypeEntity(System.String vhtId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("VeshulltypeEntity")
		{
			InitClassEmpty(validator, null);
			this.VhtId = vhtId;
		}



		/// <summary> Protected constructor, for (de)serialization.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VeshulltypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Only the non-Fast serialization format carries the Vessels collection; it must
				// read back under the same key that GetObjectData writes.
				_vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
			
				// Runs only after _vessels has been restored, so the fix-up sees the deserialized
				// collection.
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
				// The name must match MemberNames.Vessels and the "Vessels" cases in the other
				// relation methods. A name that does not match falls through to
				// OnSetRelatedEntityProperty.
				case "Vessels":
					this.Vessels.Add((VesselEntity)entity);
					break;
				default:
					// Unknown names are passed on rather than ignored, so partial-class extensions
					// can handle their own related properties.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Gets the relations of this entity for a particular fieldname</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Sequence of EntityRelation objects</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Sequence of IEntityRelation objects</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Vessels":
					// Vessels is the only relation reachable by field name; any other name returns
					// an empty collection.
					toReturn.Add(VeshulltypeEntity.Relations.VesselEntityUsingVhtId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks the one way relations of this entity and does a recursive check if necessary</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>bool if the check has to continue, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationsToCheck = 0;
			switch(propertyName)
			{
				case null:
					// No filter, check all relations
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			
			return relationsToCheck > 0 || base.CheckOneWayRelations(null); // check base as well, pass null so all is checked.
		}



		/// <summary> Sets the related entity property to the entity specified. 
		/// If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks> Used by the entity fetch routines</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessels":
					this.Vessels.Add((VesselEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a single entity, the field that mapps
		/// onto the related entity's primary key fields is set to null. If the property is an entity collection, it will remove the
		/// related entity from that collection</summary>
		/// <remarks> Used by the entity fetch routines</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessels":
					// Removal goes through the base helper so the many-to-one side can be
					// signalled when the flag asks for it.
					base.PerformRelatedEntityRemoval(this.Vessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether this entity has dependent relations with any entity which is not saved</summary>
		/// <returns>This Method always returns an empty List</returns>

		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary>Determines whether this entity has dependent relations with any entity which is not saved</summary>
		/// <returns>This Method always returns an empty List</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary>Gets the member entity collections of this entity</summary>
		/// <returns>A list with the Vessels collection</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Reading Vessels here creates the collection if it was null, so the list always holds
			// one non-null collection.
			toReturn.Add(this.Vessels);
			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if (SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as
				// null. After deserialization _vessels can therefore be null, and the Vessels
				// getter creates a fresh collection on first access.
				info.AddValue("_vessels", ((this._vessels!=null) && (this._vessels.Count>0) && !this.MarkedForDeletion?this._vessels:null));
			}

			base.GetObjectData(info, context);
		}



		/// <summary>Returns all related entities of this entity in relations with no composite PK in the direction entity-&gt;target, walking the graph recursively.</summary>
		/// <returns>A list of all relations with no composite PK this entity instance has. This method is used for recursive graph.Merge() calls.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VeshulltypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch
		/// the related entities of type 'VesselEntity'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Filters vessels by this entity's current VhtId. On a new entity whose key has not
			// been generated yet, the value compared is null.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VhtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VhtId));

			return toReturn;
		}


		/// <summary> Creates a new IEntityFactory instance which is capable of creating new entities of this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VeshulltypeEntityFactory));
		}


		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base collections are enqueued first and Vessels last.
			// GetFromMemberEntityCollectionsQueue must dequeue in exactly the same order, or the
			// collections are cast to the wrong types.
			collectionsQueue.Enqueue(this._vessels);
		}

		/// <summary> Gets the member collections from the collections queue. Used by EntityFactories only.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Mirrors AddToMemberEntityCollectionsQueue: the base dequeues its own entries first,
			// then this entity takes the next one as Vessels.
			this._vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether there are populated member collections</summary>
		/// <returns>true if there are populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null but empty collection still counts as populated.
			toReturn |= (this._vessels != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections in the queue as dummies.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Flags telling for each member collection whether it has to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag per member collection, in the same order as the other queue
			// methods. A false flag enqueues null so the positions in the queue still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) : null);
		}



		/// <summary> Gets all related data objects, stored by member name</summary>
		/// <returns>Dictionary with the related data per member name</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The raw field is used, so the value is null when Vessels has never been accessed or
			// loaded.
			toReturn.Add("Vessels", this._vessels);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so looking up any of the five field names
			// never fails. Entity-level custom properties stay empty.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhtHullType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhtUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhtUpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the caller are used as they are; otherwise a fresh set is
			// created. Fields must exist before InitClassMembers runs dependency injection.
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Returns a new instance of the relation factory of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VeshulltypeRelations Relations
		{
			// Each access creates a new relations object, so callers must not rely on getting the
			// same instance twice.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VeshulltypeRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned is readonly, and you shouldn't use the returned hashtable yourself.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPath element which contains all the metadata required to prefetch the data this entity requires for the related entity property 'Vessels'</summary>
		/// <returns>A ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessels
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for "Vessels".
			// Adding a case there that returns more relations would change which one the prefetch
			// path uses.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VeshulltypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned is readonly, and you shouldn't use the returned hashtable yourself. Otherwise it's empty.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VeshulltypeEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity.</summary>
		/// <remarks>The data returned is readonly, and you shouldn't use the returned hashtable yourself. Otherwise it's empty.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>The data returned is readonly, and you shouldn't use the returned hashtable yourself. Otherwise it's empty.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VeshulltypeEntity.FieldsCustomProperties;}
		}


		/// <summary>The Rowguid property of the Entity Veshulltype<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VeshulltypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VeshulltypeFieldIndex.Rowguid, value); }
		}

		/// <summary>The VhtHullType property of the Entity Veshulltype<br/><br/></summary>
		public virtual System.String VhtHullType
		{
			get { return (System.String)GetValue((int)VeshulltypeFieldIndex.VhtHullType, true); }
			set	{ SetValue((int)VeshulltypeFieldIndex.VhtHullType, value); }
		}

		/// <summary>The VhtId property of the Entity Veshulltype<br/><br/></summary>
		public virtual System.String VhtId
		{
			get { return (System.String)GetValue((int)VeshulltypeFieldIndex.VhtId, true); }
			set	{ SetValue((int)VeshulltypeFieldIndex.VhtId, value); }
		}

		/// <summary>The VhtUpdatedBy property of the Entity Veshulltype<br/><br/></summary>
		public virtual System.String VhtUpdatedBy
		{
			get { return (System.String)GetValue((int)VeshulltypeFieldIndex.VhtUpdatedBy, true); }
			set	{ SetValue((int)VeshulltypeFieldIndex.VhtUpdatedBy, value); }
		}

		/// <summary>The VhtUpdatedOn property of the Entity Veshulltype<br/><br/></summary>
		public virtual System.DateTime VhtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VeshulltypeFieldIndex.VhtUpdatedOn, true); }
			set	{ SetValue((int)VeshulltypeFieldIndex.VhtUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VesselEntity' which are related to this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> Vessels
		{
			// The collection is created lazily on first access and then kept in _vessels, which
			// the queue and serialization methods read directly.
			get	{ return this.GetOrCreateEntityCollection<VesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory>("Veshulltype", true, false, ref _vessels); }
		}



		/// <summary>Returns the InheritanceHierarchyType value of this instance. If this returns other than value NotApplicable, the current instance is
		/// in an inheritance hierarchy.</summary>
		/// <returns>InheritanceHierarchyType value</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if it this instance is in an inheritance hierarchy and it's a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}



		/// <summary>Returns the value of the entity type enum value representing the type of the entity of this object.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VeshulltypeEntity; }
		}

		/// <summary>
		/// Initialize method which can be overriden to run code after class members have been set.
		/// </summary>
		protected override void OnInitialized()
		{
            base.OnInitialized();
        }

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event only fires on an actual change, so listeners are not notified when
				// validation gives the same result twice.
				if (_isValid == value) return;
				_isValid = value;
				// Listeners run synchronously inside the setter, including during
				// OnBeforeEntitySave.
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var validator = item.Value;
				string result;
				result = validator.Invoke();

				// A null or empty string from a rule means the field passed.
				if (string.IsNullOrEmpty(result)) continue;
				this.SetEntityFieldError(item.Key, result, false);
				OnPropertyChanged(item.Key);
			}

			// Validity looks at every recorded field error, not just the ones set by the loop
			// above. Errors from SetRelatedEntityFieldError or earlier runs still count, and a
			// rule that now returns empty does not clear its old error.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets all auditing fields on insert/update.
		/// </summary>
		private void SetAuditFields()
		{
			// The service locator must be configured before any save that is not bypassed, or
			// resolving the user service fails.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				//CreatedBy/CreatedOn logic.
				if (IsNew)
				{
					// Fields are matched by name suffix, so any field ending in CreatedBy,
					// CreatedOn, UpdatedBy or UpdatedOn is stamped. Of the fields listed in
					// SetupCustomPropertyHashtables, only VhtUpdatedBy and VhtUpdatedOn match.
					if (fieldName.EndsWith("CreatedBy"))
						if (user.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;

					// Uses local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn")) Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

				//UpdatedBy/UpdatedOn logic.
				if (fieldName.EndsWith("UpdatedBy"))
					if (user.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;

				// UpdatedOn is stamped on every save, inserts included. UpdatedBy keeps its
				// previous value when the current user has no UserId.
				if (fieldName.EndsWith("UpdatedOn")) Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}

		/// <summary>
		/// Flag to switch off auto auditing (CreatedBy/CreatedOn/UpdatedBy/UpdatedOn)
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }



		/// <summary>
		/// Method called before saving the entity: sets the auditing fields, validates the entity and
		/// generates a standard primary key for new entities with a single, empty string key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
            base.OnBeforeEntitySave();

			// Audit fields are stamped before validation, so the rules see the stamped
			// UpdatedBy/UpdatedOn values. Setting ByPassAutoAuditing leaves whatever values the
			// caller set.
			if (!ByPassAutoAuditing) SetAuditFields();

			//Validate the dirty entity before saving.
			if (!ValidateThis())
			{
				var errorFields = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var i in DataErrorInfoErrorsPerField)
					{
						errorFields.Append(Environment.NewLine);
						errorFields.Append(i.Value);
					}

				// The message lists each field error on its own line, and the exception carries
				// this entity so the caller can inspect it.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errorFields, this);
			}


			// Is insert logic (can only work on primary key fields when there is one primary key)
			if (!this.IsNew)
				return;
			// The key is only generated for new entities with a single string key whose value is
			// still null. An empty string is not null, so it is kept as is and no key is
			// generated.
			if (this.PrimaryKeyFields.Count != 1)
				return;
			if (PrimaryKeyFields[0].DataType != typeof(string))
				return;
			if (PrimaryKeyFields[0].CurrentValue != null)
				return;

			// Key generation comes after validation, so validation rules cannot rely on VhtId
			// already being set for a new record.
			var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

			// The generator decides whether this entity uses the standard key format. If it does
			// not, the null key is left for the caller or the database to supply.
			if (!generator.IsEvraToStandardIdentifier(this)) return;
			var value = generator.GeneratePrimaryKey(this);
			PrimaryKeyFields[0].CurrentValue = value;
        }

		/// <summary>
		/// Method to allow setting a related field's error through to UI layer control.
		/// for example: used when a one to many related field causes an error, and we need to signal foward to the UI.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded the same way validation rules record theirs, so it also makes
			// the next ValidateThis call report the entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		/// <summary>
		/// Returns the names for the members of the entity
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// The public member name for <see cref="VeshulltypeEntity.Vessels"/> property
			/// </summary>
			public static readonly string Vessels = "Vessels";
		}
	}
}
