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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetTechnicalPartSize'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetTechnicalPartSizeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity> _budgetTechnicalCosts;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.
		/// </summary>
		static BudgetTechnicalPartSizeEntity()
		{
			// Fills the static custom-property tables once per type, before any instance is built,
			// so the static properties never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetTechnicalPartSizeEntity():base("BudgetTechnicalPartSizeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization of this entity.</remarks>
		public BudgetTechnicalPartSizeEntity(IEntityFields2 fields):base("BudgetTechnicalPartSizeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetTechnicalPartSizeEntity</param>
		public BudgetTechnicalPartSizeEntity(IValidator validator):base("BudgetTechnicalPartSizeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="tpsId">PK value for BudgetTechnicalPartSize which data should be fetched into this BudgetTechnicalPartSize object</param>
		public BudgetTechnicalPartSizeEntity(System.String tpsId):base("BudgetTechnicalPartSizeEntity")
		{
			InitClassEmpty(null, null);
			// Only assigns the key value. Nothing is fetched from the database by this
			// constructor.
			this.TpsId = tpsId;
		}

		/// <summary> CTor</summary>
		/// <param name="tpsId">PK value for BudgetTechnicalPartSize which data should be fetched into this BudgetTechnicalPartSize object</param>
		/// <param name="validator">The custom validator object for this BudgetTechnicalPartSizeEntity</param>
		public BudgetTechnicalPartSizeEntity(System.String tpsId, IValidator validator):base("BudgetTechnicalPartSizeEntity")
		{
			InitClassEmpty(validator, null);
			this.TpsId = tpsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetTechnicalPartSizeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimisation the related collection is not read from the
			// stream. It is restored through the member collection queue methods instead, which
			// must enqueue and dequeue in the same order.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetTechnicalCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>)info.GetValue("_budgetTechnicalCosts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)entity);
					break;
				default:
					// Names not handled here are passed to the partial-method hook, so code
					// outside this file can map further relations.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field of name. Only called for fields which are of the type EntityRelation</summary>
		/// <param name="fieldName">Name of field to collect relations for</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field of name. (static)</summary>
		/// <param name="fieldName">Name of field to collect relations for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetTechnicalCosts":
					toReturn.Add(Relations.BudgetTechnicalCostEntityUsingTpsId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if any of the related one-way entities are the same instance as the passed instance, and if so, nulls the related entity field so a clean save is done</summary>
		/// <remarks>Used by seriaization</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if a one-to-one relation exists which isn't a self-reference relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity defines no one-to-one relations, so the count stays 0 and the decision
			// always falls through to the base class.
			return ((numberOfOneToOneRelations > 1) ? true : base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <remarks>Used for prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <remarks>Used for prefetch path logic and entity fields definition. Unused by code generator.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the related entity is an m:1 and the referring FK in this entity is set to null.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetTechnicalCosts":
					base.PerformRelatedEntityRemoval(this.BudgetTechnicalCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on via defined (m:1) relationships.</summary>
		/// <remarks>Used for saving depending entities first before this entity</remarks>
		/// <returns>List of EntityBase instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn	= new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities depending on this entity (1:n)</summary>
		/// <remarks>Used for saving depending entities after this entity has been saved</remarks>
		/// <returns>List of IEntity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn	= new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetTechnicalCosts);
			return toReturn;
		}
        
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization such an entity therefore has no loaded
				// related costs.
				info.AddValue("_budgetTechnicalCosts", ((_budgetTechnicalCosts != null) && (_budgetTechnicalCosts.Count > 0) && !this.MarkedForDeletion) ? _budgetTechnicalCosts : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, returned within an IRelationCollection instance.</summary>
		/// <remarks>Used by the generated code only </remarks>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetTechnicalPartSizeRelations().GetAllRelations();
		}

		/// <summary> Gets the relation information specified by the specified RelatedEntityName of the relation to the related entity</summary>
		/// <param name="relatedEntityName">Name of related entity we wish to get relation info for.</param>
		/// <returns>IRelationPredicateBucket object containing IRelationPredicateProviders which represent the requested relation </returns>
		/// <remarks>Only relations which aren't considered hard-coded a foreign key field relations are considered. THose are for example, all SelfServicing relations.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetTechnicalCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on the related cost records whose TpsId equals this entity's key.
			// While TpsId is still null, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetTechnicalCostFields.TpsId, null, ComparisonOperator.Equal, this.TpsId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the factory for this entity. </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalPartSizeEntityFactory));
		}
		
		/// <summary>Fills the queue passed in with all the member entity collections this entity has, recursively (so also the member entity collections of member entities of this entity)</summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue and dequeue order must match the base class order. Base members go
			// first, then this entity's single collection. Adding a collection means updating both
			// this method and GetFromMemberEntityCollectionsQueue in the same position.
			collectionsQueue.Enqueue(_budgetTechnicalCosts);
		}

		/// <summary>Fills this objects' member entity collections with the collection queue passed.</summary>
		/// <param name="collectionsQueue">Queue holding collections to pick up from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetTechnicalCosts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has itself member entity collections with filled member entities.</summary>
		/// <returns>true if there are filled member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated here, because only
			// null is checked.
			toReturn = toReturn || (_budgetTechnicalCosts != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the empty member entity collection queue which will be filled with all the member entity collections in use. Is always called on the direct parent of the hierarchy, so on the most derived entity class to create the queue with all the instantiated collections in the class hierarchy</summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections into.</param>
		/// <param name="requiredQueue">Queue to enqueue the information of required into.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one required flag for this entity's one collection. A new, empty
			// collection is created only when the flag is true; otherwise null is enqueued.
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalCostEntityFactory))) : null);
		}
		
        /// <summary>Gets all related data objects, stored in a dictionary with as key the name of the member variable holding the data, prepended with an underscore, and as value the actual reference.</summary>
        /// <returns>A dictionary with the name / reference as entree for all the related entity fields and their referenced entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetTechnicalCosts", _budgetTechnicalCosts);
			return toReturn;
		}

		/// <summary>Performs the complete initialization (depth two included) of member entities and related entities in the code-behind class. </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Performs the custom property hashtable setup. Is a static method, is called by static CTor of this entity class.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own, empty name-value table. Field names must match the entity's
			// field names, or lookups for a field will find no entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpsShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpsUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it was a new entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, as during deserialization, they are used as given;
			// otherwise a fresh, empty field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetTechnicalPartSizeRelations Relations
		{
			// Returns a new relations object on every access, so the result is not a shared
			// instance.
			get	{ return new BudgetTechnicalPartSizeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetTechnicalCost' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalCosts
		{
			// Relies on GetRelationsForField returning exactly one relation for
			// "BudgetTechnicalCosts". Index 0 would fail if that case were removed.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetTechnicalCosts")[0], (int)EntityType.BudgetTechnicalPartSizeEntity, (int)EntityType.BudgetTechnicalCostEntity, 0, null, null, null, null, "BudgetTechnicalCosts", RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity BudgetTechnicalPartSize</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetTechnicalPartSizeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetTechnicalPartSizeFieldIndex.Rowguid, value); }
		}

		/// <summary> The TpsCreatedBy property of the Entity BudgetTechnicalPartSize</summary>
		public virtual System.String TpsCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsCreatedBy, true); }
			set	{ SetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsCreatedBy, value); }
		}

		/// <summary> The TpsCreatedOn property of the Entity BudgetTechnicalPartSize</summary>
		public virtual Nullable<System.DateTime> TpsCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsCreatedOn, false); }
			set	{ SetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsCreatedOn, value); }
		}

		/// <summary> The TpsDescription property of the Entity BudgetTechnicalPartSize</summary>
		public virtual System.String TpsDescription
		{
			get { return (System.String)GetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsDescription, true); }
			set	{ SetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsDescription, value); }
		}

		/// <summary> The TpsId property of the Entity BudgetTechnicalPartSize</summary>
		public virtual System.String TpsId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsId, true); }
			set	{ SetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsId, value); }
		}

		/// <summary> The TpsShortCode property of the Entity BudgetTechnicalPartSize</summary>
		public virtual System.String TpsShortCode
		{
			get { return (System.String)GetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsShortCode, true); }
			set	{ SetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsShortCode, value); }
		}

		/// <summary> The TpsUpdatedBy property of the Entity BudgetTechnicalPartSize</summary>
		public virtual System.String TpsUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsUpdatedBy, true); }
			set	{ SetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsUpdatedBy, value); }
		}

		/// <summary> The TpsUpdatedOn property of the Entity BudgetTechnicalPartSize</summary>
		public virtual Nullable<System.DateTime> TpsUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsUpdatedOn, false); }
			set	{ SetValue((int)BudgetTechnicalPartSizeFieldIndex.TpsUpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetTechnicalCostEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContained(typeof(BudgetTechnicalCostEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity> BudgetTechnicalCosts
		{
			// Created on first access, so after any read of this property the field is never null.
			get { return GetOrCreateEntityCollection<BudgetTechnicalCostEntity, BudgetTechnicalCostEntityFactory>("BudgetTechnicalPartSize", true, false, ref _budgetTechnicalCosts);	}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.BudgetTechnicalPartSizeEntity; }
		}

		#endregion

		/// <summary> Initializes this instance. Called from the constructors</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialize
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Methods

		public event EventHandler ValidationChanged;

		
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so repeated validations
		/// with the same outcome raise no event.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Runs every registered rule and records a field error for each rule that returns a
		/// non-empty message. A null or empty result records nothing. Existing field errors are not
		/// cleared here, so an error set earlier through SetRelatedEntityFieldError or a previous
		/// run still makes the entity invalid. With no rules registered, validity depends only on
		/// those existing errors.
		/// </summary>
		public bool ValidateThis()
		{
			
			foreach(var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity is valid only when there is no per-field error collection, or the
			// collection is empty.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}		

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field, so TpsCreatedBy,
		/// TpsCreatedOn, TpsUpdatedBy and TpsUpdatedOn are all matched. Created fields are set only
		/// while the entity is new. Updated fields are set on every save, including the first, so a
		/// new row gets the same user in both "By" fields. When the current user has a null UserId,
		/// the "By" fields keep their previous value, but the "On" fields are still set. Times use
		/// local DateTime.Now, not UTC.
		/// </summary>
		private void SetAuditFields() 
		{
			// The user service is resolved through the global service locator on each call, so a
			// locator must be configured before any save that does not bypass auditing.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (string field in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When set, OnBeforeEntitySave skips audit stamping entirely, leaving whatever created and
		/// updated values the caller has set.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get; set;
		}

		/// <summary>
		/// Order matters here. Audit fields are stamped first, then the entity is validated, then a
		/// missing key is generated. Because validation runs before key generation, a rule that
		/// requires TpsId would fail for a new entity saved without a key. Any validation failure
		/// throws, so no key is generated and nothing is written.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
		
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validate entity's fields
			if (!ValidateThis())
			{
				// must validate
				StringBuilder sb = new StringBuilder();
				// Each field error message is placed on its own line, after the fixed header text
				// of the exception message.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				// Throwing here aborts the save. The exception carries this entity so the caller
				// can inspect the field errors.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),
					this);
			}
			
            // Key generation runs only for a new entity whose primary key is a single string field
            // still null. Composite keys, non-string keys and keys the caller already set are left
            // untouched. The generator is only asked for a value when it reports this entity as
            // using the standard identifier; otherwise the key stays null and the save proceeds
            // with it.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Get the Primary Key Generator from the container
                            var primeKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // Know what it is
                            if (primeKeyService.IsEvraToStandardIdentifier(this))
                            {
                                // Generate it
                                var fieldValue = primeKeyService.GeneratePrimaryKey(this);
                                // Set it
                                this.PrimaryKeyFields[0].CurrentValue = fieldValue;
                            }

                        }
                    }
                }
            }
		}
		
		// Allows us to write additional error message for consumption outside of the last
		// validation context. This will raise a PropertyChanged for the entity field concerned
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
