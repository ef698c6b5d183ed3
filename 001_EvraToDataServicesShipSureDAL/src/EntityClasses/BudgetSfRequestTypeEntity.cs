using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetSfRequestType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetSfRequestTypeEntity : CommonEntityBase
	{
		private EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;	// backing field
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetSfRequestTypeEntity()
		{
			// The dictionaries are built once per type before the first instance exists. Every
			// instance shares them, so changes made through one are seen by all.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public BudgetSfRequestTypeEntity() : base("BudgetSfRequestTypeEntity")
		{
			// InitClassEmpty runs OnInitializing, the fields, the validator, dependency injection
			// and OnInitialized in that order. Hooks that read Fields need it to have run first.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes.</remarks>
		public BudgetSfRequestTypeEntity(IEntityFields2 fields) : base("BudgetSfRequestTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfRequestTypeEntity</param>
		public BudgetSfRequestTypeEntity(IValidator validator) : base("BudgetSfRequestTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="brtId">PK value for BudgetSfRequestType which data should be fetched into this BudgetSfRequestType object</param>
		public BudgetSfRequestTypeEntity(System.String brtId) : base("BudgetSfRequestTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization because Fields must exist before SetValue
			// can store it. This sets the value only; the row is not read here.
			this.BrtId = brtId;
		}

		/// <summary> CTor</summary>
		/// <param name="brtId">PK value for BudgetSfRequestType which data should be fetched into this BudgetSfRequestType object</param>
		/// <param name="validator">The custom validator object for this BudgetSfRequestTypeEntity</param>
		public BudgetSfRequestTypeEntity(System.String brtId, IValidator validator) : base("BudgetSfRequestTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.BrtId = brtId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfRequestTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData. With Fast optimization neither side touches the
			// collection, and it is carried through the member collections queue instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// GetObjectData writes null for an empty collection or for an entity marked for
				// deletion, so this field can come back null. The BudgetBidRequests property then
				// creates it again on first access.
				_budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EntityCollection<BudgetBidRequestEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding and by related entity fetching. Should not be used in user code.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook instead of raising an error.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relationcollection with the relations this entity has for the field specified, or an empty collection if the field is not a foreign key field</returns>
		/// <remarks>Used by data-binding. Should not be used in user code.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. Static method so code can call this without an instantiated entity of this type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relationcollection with the relations this entity has for the field specified, or an empty collection if the field is not a foreign key field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBidRequests":
					// The "BudgetBidRequests" name here must match the names in
					// SetRelatedEntityProperty, SetRelatedEntity, UnsetRelatedEntity and
					// MemberNames. A field name with no case gives an empty collection.
					toReturn.Add(Relations.BudgetBidRequestEntityUsingBrtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Evaluates if this entity should perform one-way field cascading for the field/property with the name passed in for the entity passed in. Some entities can have two One-Way relations with each other and some properties however, should not take part in cascading for both relations. This function determines that based on the entity and the propertyName passed in.</summary>
		/// <param name="propertyName">Name of the property which is going to be set due to the cascading</param>
		/// <returns>true if the caller should execute one-way cascading, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No property is special-cased here, so the decision always comes from the base class.
			bool toReturn = false;
			switch(propertyName)
			{
				default:
					toReturn |= base.CheckOneWayRelations(propertyName);
					break;
			}
			return toReturn;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Only used internally for manipulating structures. Don't use in code. Used by CommonEntityBase.Reattach.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field the entity should be related to.</param>
		/// <remarks> Only used for 2 sided relations. - Is only called internally.</remarks>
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

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Only used internally for manipulating structures. Don't use in code.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field the entity should be unrelated from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by SetRelatedEditValue and UnsetRelatedEntity methods. Is only called internally.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					// Removal goes through the base helper so the many-to-one side can be notified
					// when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references made from this entity to other entities. Used by data-binding.</summary>
		/// <returns>List with entity references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entities which have references to this entity. Used by data-binding.</summary>
		/// <returns>List with entity references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list with all the member entity collections of this entity.</summary>
		/// <returns>List with the member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetBidRequests);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is sent as null to keep the payload small. Related entities
				// are dropped from the payload when this entity is marked for deletion.
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests != null) && (_budgetBidRequests.Count > 0) && !this.MarkedForDeletion) ? _budgetBidRequests : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfRequestTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetBidRequest' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When BrtId is null, this compares the foreign key to null, which matches no related
			// rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.BrtId, null, ComparisonOperator.Equal, this.BrtId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfRequestTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base class enqueues first and this class second.
			// GetFromMemberEntityCollectionsQueue must dequeue in the same order, or collections
			// end up in the wrong fields.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetBidRequests);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast fails if the queue order here differs from the order in
			// AddToMemberEntityCollectionsQueue.
			this._budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it holds no
			// entities.
			toReturn |= (this._budgetBidRequests != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag from requiredQueue is consumed for each collection this class owns. A false
			// flag enqueues null, so that collection is not created.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete so that hook can use
			// injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for the custom properties and fields custom properties. Is called from a static CTOR</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty per-field dictionary is registered for each mapped field. A field added to
			// the entity needs an entry here to have custom properties.
			_fieldsCustomProperties.Add("BrtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrtIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrtRequestType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfRequestTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in, for example during deserialization, are used as given. Otherwise a
			// fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Returns a new relations object which contains the relations of this entity.</summary>
		public static BudgetSfRequestTypeRelations Relations {get { return new BudgetSfRequestTypeRelations();}}

		/// <summary>The CustomProperties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all possible relations this entity has, with the target entities</summary>
		/// <returns>A new IPrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests
		{
			get
			{
				// Index 0 depends on GetRelationsForField returning exactly one relation for
				// "BudgetBidRequests". Adding a second relation to that case could change which
				// one this uses.
				return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfRequestTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>The FieldsCustomProperties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
	
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}


		/// <summary> The BrtCreatedBy property of the Entity BudgetSfRequestType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfRequestType"."Brt_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BrtCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfRequestTypeFieldIndex.BrtCreatedBy, true); }
			set	{ SetValue((int)BudgetSfRequestTypeFieldIndex.BrtCreatedBy, value); }
		}

		/// <summary> The BrtCreatedOn property of the Entity BudgetSfRequestType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfRequestType"."Brt_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BrtCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfRequestTypeFieldIndex.BrtCreatedOn, false); }
			set	{ SetValue((int)BudgetSfRequestTypeFieldIndex.BrtCreatedOn, value); }
		}

		/// <summary> The BrtDescription property of the Entity BudgetSfRequestType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfRequestType"."Brt_Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BrtDescription
		{
			get { return (System.String)GetValue((int)BudgetSfRequestTypeFieldIndex.BrtDescription, true); }
			set	{ SetValue((int)BudgetSfRequestTypeFieldIndex.BrtDescription, value); }
		}

		/// <summary> The BrtId property of the Entity BudgetSfRequestType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfRequestType"."Brt_Id".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BrtId
		{
			get { return (System.String)GetValue((int)BudgetSfRequestTypeFieldIndex.BrtId, true); }
			set	{ SetValue((int)BudgetSfRequestTypeFieldIndex.BrtId, value); }
		}

		/// <summary> The BrtIsActive property of the Entity BudgetSfRequestType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfRequestType"."Brt_IsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> BrtIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetSfRequestTypeFieldIndex.BrtIsActive, false); }
			set	{ SetValue((int)BudgetSfRequestTypeFieldIndex.BrtIsActive, value); }
		}

		/// <summary> The BrtRequestType property of the Entity BudgetSfRequestType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfRequestType"."Brt_RequestType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BrtRequestType
		{
			get { return (System.String)GetValue((int)BudgetSfRequestTypeFieldIndex.BrtRequestType, true); }
			set	{ SetValue((int)BudgetSfRequestTypeFieldIndex.BrtRequestType, value); }
		}

		/// <summary> The BrtUpdatedBy property of the Entity BudgetSfRequestType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfRequestType"."Brt_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BrtUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfRequestTypeFieldIndex.BrtUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfRequestTypeFieldIndex.BrtUpdatedBy, value); }
		}

		/// <summary> The BrtUpdatedOn property of the Entity BudgetSfRequestType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfRequestType"."Brt_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> BrtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfRequestTypeFieldIndex.BrtUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfRequestTypeFieldIndex.BrtUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetSfRequestType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSfRequestType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable. A new entity has an empty Guid here until a value is set.
			get { return (System.Guid)GetValue((int)BudgetSfRequestTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfRequestTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetBidRequestEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EntityCollection<BudgetBidRequestEntity> BudgetBidRequests { get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("BudgetSfRequestType", true, false, ref _budgetBidRequests); } }
		
		/// <summary>Gets the hierarchy type (subtype, base type or neither) this entity is in using this particular entity. The functions always return the type of this instance so on a 
		/// 'Customer' instance it will return InheritanceHierarchyType.SubType and on a 'Persoon' instance it will return InheritanceHierarchyType.TargetPerEntity if
		/// 'TargetPerEntity' would have been the inheritance type chosen for the 'Persoon' hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None; } }

		/// <summary>Determines if this entity instance is the base type of a hierarchy. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>The LLBLGenProEntityTypeValue which indicates the type value of the instance of this entity class (or subclass)</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfRequestTypeEntity; } }

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>Event which is raised when IsValidEntity changes because validation state changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>State of entity if valid. (default for a new object is false). Is updated on every validation.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes. Setting the same value
				// twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates the entity.</summary>
		public bool ValidateThis()
		{
			// Rules only add errors; a passing rule does not clear an earlier error on its field.
			// A rule returning null or an empty string means the field is valid.
			foreach (var validationRule in _validationRules)
			{	
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged from every recorded field error, not only from the rules run
			// above. No errors, or no error dictionary at all, means valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
	
		/// <summary>
		/// Sets the auditing fields.
		/// </summary>
		private void SetAuditFields()
		{
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Renaming a field to drop the suffix stops it
			// being audited.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only on insert. Update stamps are written on every
				// save, including the insert, so a new row gets matching Created and Updated
				// times.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// instead of being cleared.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn are
						// read in separate calls, so on an insert they can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave leaves all audit fields as set by the caller.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Validates the entity before saving it to database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamps are written before validation, so validation rules see the filled
			// CreatedBy/UpdatedOn values rather than the caller's. Setting ByPassAutoAuditing
			// keeps whatever values the caller put in these fields.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis also counts errors recorded earlier through SetRelatedEntityFieldError.
			// An error set before the save therefore blocks it even if every rule now passes.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
			
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
	
				// Raising here aborts the save. Key generation below never runs for invalid data,
				// so a rejected entity is left without a generated key.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Set unique identifiers if need be
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator uniqueIdGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses its standard
							// identifier. If it says no, the key stays null and the save goes on
							// with it.
							if (uniqueIdGenerator.IsEvraToStandardIdentifier(this))
							{
								string uniqueIdentifier = uniqueIdGenerator.GeneratePrimaryKey(this);
								// Brt_Id is NChar(6), so the stored value is padded to six
								// characters. A shorter generated key will read back with trailing
								// spaces.
								this.PrimaryKeyFields[0].CurrentValue = uniqueIdentifier;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Sets the error field for a specific field.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is kept until something clears it, and it fails the next ValidateThis.
			// Raising the property change lets bound views show the error.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary> Member names per navigator</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBidRequests</summary>
			public static readonly string BudgetBidRequests = "BudgetBidRequests";
		}
	}
}
