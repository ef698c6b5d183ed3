using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetGlobalConfig'.<br/><br/>
	/// 
	/// </summary>
	public partial class BudgetGlobalConfigEntity : CommonEntityBase
	{
		/// <summary>
		/// Entity-level custom properties, shared by every instance and filled once by the static
		/// constructor; no entries are added here, so the dictionary stays empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Per-field custom properties keyed by field name; each of the nine fields gets its own
		/// empty dictionary.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Rules that ValidateThis runs, keyed by the field name that receives the error; a rule
        /// returning null or empty means the field passed. Nothing here adds a rule, so with none
        /// registered validation depends only on errors already set on the entity.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #region Class Constructors
		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static BudgetGlobalConfigEntity()
		{
			// Runs once per type, before any instance exists, so the static properties are never
			// null when read through an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetGlobalConfigEntity"/> class.
		/// </summary>
		public BudgetGlobalConfigEntity():base("BudgetGlobalConfigEntity")
		{
			// A new entity starts with fresh fields and no validator, so it counts as new until it
			// is fetched or saved.
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetGlobalConfigEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetGlobalConfigEntity(IEntityFields2 fields):base("BudgetGlobalConfigEntity")
		{
			// Passing null fields makes InitClassEmpty fall back to CreateFields, so this overload
			// then behaves like the parameterless one.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetGlobalConfigEntity</param>
		public BudgetGlobalConfigEntity(IValidator validator):base("BudgetGlobalConfigEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="brcId">PK value for BudgetGlobalConfig which data should be fetched into this BudgetGlobalConfig object</param>
		public BudgetGlobalConfigEntity(System.String brcId):base("BudgetGlobalConfigEntity")
		{
			// Fields must exist before BrcId is set, because the setter writes into field index 2
			// of the fields object.
			InitClassEmpty(null, null);
			// Only the key value is set here; nothing is fetched, and the entity still counts as
			// new until a fetch fills it.
			BrcId = brcId;
		}

		/// <summary> CTor</summary>
		/// <param name="brcId">PK value for BudgetGlobalConfig which data should be fetched into this BudgetGlobalConfig object</param>
		/// <param name="validator">The custom validator object for this BudgetGlobalConfigEntity</param>
		public BudgetGlobalConfigEntity(System.String brcId, IValidator validator):base("BudgetGlobalConfigEntity")
		{
			InitClassEmpty(validator, null);
			BrcId = brcId;
		}
	
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetGlobalConfigEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization, the base constructor has already restored the state, so the
			// field-info fixup below is skipped.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorPostFieldFixups
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is null (Nothing/empty) it will try to find the matching property based on the entity type.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			switch(propertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalSetRelatedEntityProperty
			this.OnSetRelatedEntityProperty(propertyName, entity);

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the relations collection for a field of the type specified</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldOfType
			return BudgetGlobalConfigEntity.GetRelationsForField(fieldName);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the relations collection for a field of the type specified</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for every field name, because this entity has no
			// relations.
			RelationCollection toReturn = new RelationCollection();
			// __LLBLGENPRO_USER_CODE_REGION_START CollectionGetRelationsForField
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Indicates whether the multi-field/value based one-way relation of the property passed can be resolved.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			int numberOfMatches = 0;
			switch(propertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			// No local relation ever matches, so the answer always comes from the base class.
			return numberOfMatches > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the passed entity as the related entity of this entity</summary>
		/// <param name="relatedEntity">Entity which is related to this entity</param>
		/// <param name="fieldName">Field which represents the field which is related to the PK of the related entity specified.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			switch(fieldName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Unsets the related entity, which is related to this entity through the specified foreign key field and/or relation by resetting the relation's value(s) to null.</summary>
		/// <param name="relatedEntity">Entity which is to be unset as a related entity of this entity (the opposite of SetRelatedEntity)</param>
		/// <param name="fieldName">Field which represents the field which is to be unlinked from the primary key of the entity specified or the name of the relation/navigator property which points to the entity to unlink.</param>
		/// <param name="signalRelatedEntityManyToOne">It's only valid for 'one-way m:1' relations (normal FK) to explicitly tell the entity that the reverse related entities (normally a collection) have to be signaled for a change as well. 
		/// This parameter is INTERNAL.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			switch(fieldName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced which depend on this entity to be saved (so: one-side).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced which this entity depends on to be saved (so: many-side).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections which are produced by this entity(this for m:1 he collections).</summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetGlobalConfigEntity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Creates a new relations object on every call; it holds no relations of this entity.
			return new BudgetGlobalConfigRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls reuse one factory instance
			// instead of building a new one.
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetGlobalConfigEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The order of these additions only affects enumeration order. Adding the same field
			// name twice would make Dictionary.Add throw inside the static constructor, and the
			// type could then not be used.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrcValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user code region and before
			// OnInitClassMembersComplete, so injected members are ready when those run.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetGlobalConfigEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields must exist before the validator and the class members are set
			// up, because later steps read the fields.
			OnInitializing();
			// Supplied fields are used as given; CreateFields is called only when none are passed.
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtables
		/// <summary>Gets all the customproperties defined on entity level</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }
		/// <summary>Gets the hashtable with the field custom properties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Gets all the customproperties defined on field level</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} } 
		/// <summary>Gets the hashtable with the field custom properties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion
		
		#region Entity object fields accessors
		/// <summary>Gets or sets the BrcCreatedBy field. 
		/// </summary>
		public virtual System.String BrcCreatedBy
		{
			// Index 0 of the fields object. The numbers in these accessors follow the field order
			// (0 BrcCreatedBy up to 8 Rowguid), so reordering the fields would break every
			// accessor and the filter below.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value);}
		}

		/// <summary>Gets or sets the BrcCreatedOn field. 
		/// </summary>
		public virtual Nullable<System.DateTime> BrcCreatedOn
		{
			// The second argument is false for the two date fields, unlike the string and Guid
			// fields, so these return null rather than a default value when unset.
			get { return (Nullable<System.DateTime>)GetValue(1, false); }
			set	{ SetValue(1, value);}
		}

		/// <summary>Gets or sets the BrcId field. 
		/// </summary>
		public virtual System.String BrcId
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value);}
		}

		/// <summary>Gets or sets the BrcKey field. 
		/// </summary>
		public virtual System.String BrcKey
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value);}
		}

		/// <summary>Gets or sets the BrcType field. 
		/// </summary>
		public virtual System.String BrcType
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value);}
		}

		/// <summary>Gets or sets the BrcUpdatedBy field. 
		/// </summary>
		public virtual System.String BrcUpdatedBy
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value);}
		}

		/// <summary>Gets or sets the BrcUpdatedOn field. 
		/// </summary>
		public virtual Nullable<System.DateTime> BrcUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue(6, false); }
			set	{ SetValue(6, value);}
		}

		/// <summary>Gets or sets the BrcValue field. 
		/// </summary>
		public virtual System.String BrcValue
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value);}
		}

		/// <summary>Gets or sets the Rowguid field. 
		/// </summary>
		public virtual System.Guid Rowguid
		{
			// The cast to a non-nullable Guid only succeeds if GetValue returns a Guid. With the
			// second argument true, an unset Rowguid is expected to come back as a default value
			// rather than null.
			get { return (System.Guid)GetValue(8, true); }
			set	{ SetValue(8, value);}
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
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// A fixed type code for this entity; it has to stay unique among the entity types of
			// this model.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetGlobalConfigEntity; }
		}
		#endregion
		
		#region Custom entity code
		/// <summary>
		/// Builds a filter on the current BrcKey, so callers can look up a record that already uses
		/// the same key before saving.
		/// </summary>
		public IPredicateExpression ConstructFilterForUCBrcKey()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Index 3 is BrcKey. An unset key puts a null value into the comparison.
			filter.Add(BudgetGlobalConfigFields.BrcKey == this.Fields.GetCurrentValue(3));
			return filter;
		}
		#endregion
	}
}
