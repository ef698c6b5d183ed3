namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EntpurchReceiptOrderLineVoucherMapping'.<br /><br /></summary>
	[global::System.Serializable]
	public partial class EntpurchReceiptOrderLineVoucherMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Holds entity-level custom properties; it is shared by every instance and is filled once
		/// by the static constructor, with no entries added in this class.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Maps each field name to its own name-value dictionary; it is shared by every instance
		/// and keyed by the same fifteen field names the properties below expose.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static EntpurchReceiptOrderLineVoucherMappingEntity()
		{
			// Runs once per type before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read through an instance.
			SetupCustomPropertyHashtables();
		}


		#endregion
		
		/// <summary>
		/// Set only through IsValidEntity, so ValidationChanged fires on real changes; starts
		/// false, so a new entity reports invalid until ValidateThis runs.
		/// </summary>
		bool _isValid;

		/// <summary>Manages a list of validation rules for the current entity object</summary>
		readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<global::System.String>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<global::System.String>>();


		#region Class Constructors


		/// <summary>CTor</summary>
		public EntpurchReceiptOrderLineVoucherMappingEntity() : base("EntpurchReceiptOrderLineVoucherMappingEntity")
		{
			// Creates fresh fields and no validator, giving the entity the state of a new record.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks in base.</remarks>
		public EntpurchReceiptOrderLineVoucherMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("EntpurchReceiptOrderLineVoucherMappingEntity")
		{
			// Passing fields here skips CreateFields, so the supplied field set is used as is and
			// is not copied.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EntpurchReceiptOrderLineVoucherMappingEntity</param>
		public EntpurchReceiptOrderLineVoucherMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("EntpurchReceiptOrderLineVoucherMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="rovId">PK value for EntpurchReceiptOrderLineVoucherMapping which data should be fetched into this EntpurchReceiptOrderLineVoucherMapping object</param>
		public EntpurchReceiptOrderLineVoucherMappingEntity(global::System.String rovId) : base("EntpurchReceiptOrderLineVoucherMappingEntity")
		{
			// Initialization must come first: setting RovId before Fields exists would have no
			// field at index 5 to write to.
			InitClassEmpty(null, null);
			// Only assigns the key in memory; no fetch happens in this constructor, so the other
			// fields keep their initial values until an adapter fills them.
			this.RovId = rovId;
		}

		/// <summary>CTor</summary>
		/// <param name="rovId">PK value for EntpurchReceiptOrderLineVoucherMapping which data should be fetched into this EntpurchReceiptOrderLineVoucherMapping object</param>
		/// <param name="validator">The custom validator object for this EntpurchReceiptOrderLineVoucherMappingEntity</param>
		public EntpurchReceiptOrderLineVoucherMappingEntity(global::System.String rovId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("EntpurchReceiptOrderLineVoucherMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.RovId = rovId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected EntpurchReceiptOrderLineVoucherMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// In Fast mode the framework restores field info itself; in any other mode the field
			// metadata must be re-attached here or the deserialized fields lack their definitions.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// The entity has no mapped relations, so every name falls to the partial hook, which
			// may ignore it.
			switch (propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary>Returns the relations which involve the referenced field of the entity if applicable.</summary>
		/// <param name="fieldName">Field of the entity for which a follow-up related query should be build</param>
		/// <returns>RelationCollection with the related constraints for the field</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		

		/// <summary>Returns the relations which involve the referenced field of the entity if applicable.</summary>
		/// <param name="fieldName">Field of the entity for which a follow-up related query should be build</param>
		/// <returns>RelationCollection with the related constraints for the field</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(System.String fieldName)
		{
			// A new, empty collection is returned on every call, so callers may change it without
			// touching shared state.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if there exists at least one non filled, required relation for the entity. If there is, it returns true and the propertyName of the relation.</summary>
		/// <param name="propertyName">Empty string or name of the projected member of a single-sided related entity, which will be excluded from the check.</param>
		/// <returns>True if there is at least one non-optional single-sided relation without related which is not excluded, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero because the entity has no mandatory single-sided relations; the answer
			// therefore rests entirely on the base check.
			int numberOfNonExcludedNonFilledMandatoryOneWayRelations = 0;
			switch (propertyName)
			{
				// An empty name means nothing is excluded; it falls through to the same base call
				// as any other name.
				case "":
					break;
				default:
					return ((numberOfNonExcludedNonFilledMandatoryOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to NULL, if the property is not a collection, otherwise it removes the entity from the collection. Internal for persistence framework use only.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// No relation fields exist, so any field name is silently ignored.
			switch (fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to NULL, if the property is not a collection, otherwise it removes the entity from the collection. Internal for persistence framework use only.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property</param>
		/// <param name="signalRelatedEntityManyToOne">when set to true, not only the reference to the related entity is nulled/removed, but also the many-to-one side of the relation is set to null at the related entity's side. This is true by default.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No relation fields exist, so nothing is unset and signalRelatedEntityManyToOne has
			// no effect.
			switch (fieldName)
			{
				default:
					break;
			}
		}



		/// <summary>Collects the related entities of this entity which depend on this entity to be saved, so saving this entity requires these related entities to be saved.</summary>
		/// <returns>List with related entities which depend on this entity to be saved first.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Empty because nothing depends on this entity, so a save of it never cascades to
			// other entities.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects the related entities of this entity which this entity depends on for saving, so these need to be saved before this entity.</summary>
		/// <returns>List with related entities which need to be saved first</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Empty because this entity depends on no other entity, so nothing has to be saved
			// before it.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of entity collections; empty, as this entity holds none.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// No extra members are written; event subscribers stay out of the serialized payload
			// because the base handles them.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the EntpurchReceiptOrderLineVoucherMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object per call; no instance is cached.
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntpurchReceiptOrderLineVoucherMappingRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache keyed by the factory type, so repeated calls share
			// one factory instance.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntpurchReceiptOrderLineVoucherMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, but only those which are currently in memory. Prefetch Path elements with a subPath are also returned</summary>
		/// <returns>IDictionary with all the currently in memory fetched related entity collections of this entity. Key of the dictionary entries is the fieldname used in the prefetch path to specify the related element, value is the related element's in-memory value. The returned dictionary is never null.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection must run before the completion hook so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are replaced rather than cleared; this is safe because only the
			// static constructor calls it.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own dictionary; reusing one instance would let properties set
			// for one field show up on all of them.
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EolId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovGrniexchnangeRevalAmount", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovInvoicedQty", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovIsClosed", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovReceivedDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovReceivedQty", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovReceivedTotal", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovReceivedUnitPrice", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// The names added here must match the entity's field names exactly, since lookups go
			// by field name.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntpurchReceiptOrderLineVoucherMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before the validator and members are set, as both may read field
			// values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntpurchReceiptOrderLineVoucherMappingRelations Relations
		{
			// Returns a new relations object on each get, never a shared one.
			get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntpurchReceiptOrderLineVoucherMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The EolId property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.String EolId
		{
			// The index follows field order; EolId through Rowguid use 0 to 14, so changing the
			// field layout means renumbering every accessor.
			get { return (global::System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The GltId property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.String GltId
		{
			get { return (global::System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The RovCreatedBy property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.String RovCreatedBy
		{
			get { return (global::System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The RovCreatedOn property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.DateTime RovCreatedOn
		{
			// Non-nullable DateTime: a cast of a missing value would fail, hence the
			// default-on-null argument of true.
			get { return (global::System.DateTime)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The RovGrniexchnangeRevalAmount property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.Nullable<global::System.Decimal> RovGrniexchnangeRevalAmount
		{
			// Nullable types pass false so a missing value reads back as null rather than a
			// default.
			get { return (global::System.Nullable<global::System.Decimal>)GetValue(4, false); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The RovId property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.String RovId
		{
			get { return (global::System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The RovInvoicedQty property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.Nullable<global::System.Int32> RovInvoicedQty
		{
			get { return (global::System.Nullable<global::System.Int32>)GetValue(6, false); }
			set	{ SetValue(6, value); }
		}

		/// <summary>The RovIsClosed property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.Nullable<global::System.Boolean> RovIsClosed
		{
			get { return (global::System.Nullable<global::System.Boolean>)GetValue(7, false); }
			set	{ SetValue(7, value); }
		}

		/// <summary>The RovReceivedDate property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.Nullable<global::System.DateTime> RovReceivedDate
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue(8, false); }
			set	{ SetValue(8, value); }
		}

		/// <summary>The RovReceivedQty property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.Nullable<global::System.Int32> RovReceivedQty
		{
			get { return (global::System.Nullable<global::System.Int32>)GetValue(9, false); }
			set	{ SetValue(9, value); }
		}

		/// <summary>The RovReceivedTotal property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.Nullable<global::System.Decimal> RovReceivedTotal
		{
			get { return (global::System.Nullable<global::System.Decimal>)GetValue(10, false); }
			set	{ SetValue(10, value); }
		}

		/// <summary>The RovReceivedUnitPrice property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.Nullable<global::System.Decimal> RovReceivedUnitPrice
		{
			get { return (global::System.Nullable<global::System.Decimal>)GetValue(11, false); }
			set	{ SetValue(11, value); }
		}

		/// <summary>The RovUpdatedBy property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.String RovUpdatedBy
		{
			get { return (global::System.String)GetValue(12, true); }
			set	{ SetValue(12, value); }
		}

		/// <summary>The RovUpdatedOn property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.DateTime RovUpdatedOn
		{
			// Non-nullable like RovCreatedOn; SetAuditFields fills it on every save unless
			// auditing is bypassed.
			get { return (global::System.DateTime)GetValue(13, true); }
			set	{ SetValue(13, value); }
		}

		/// <summary>The Rowguid property of the Entity EntpurchReceiptOrderLineVoucherMapping</summary>
		public virtual global::System.Guid Rowguid
		{
			get { return (global::System.Guid)GetValue(14, true); }
			set	{ SetValue(14, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must match this entity's value in the EntityType enumeration used by the factories
			// and field info provider.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntpurchReceiptOrderLineVoucherMappingEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom Methods

		#endregion

		#region Included Code

		#endregion
	}
}
