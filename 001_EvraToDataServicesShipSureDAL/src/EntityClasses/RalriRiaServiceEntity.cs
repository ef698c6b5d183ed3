///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RalriRiaService'.<br/><br/></summary>
	[Serializable]
	public class RalriRiaServiceEntity : CommonEntityBase
	{
		private EntityCollection<BudgetManagementServicesExcludedEntity> _budgetManagementServicesExcludeds;
		private EntityCollection<BudgetMgmtServicesIncludedEntity> _budgetMgmtServicesIncludeds;
		private EntityCollection<BudgetSfMappingMgmtServiceEntity> _budgetSfMappingMgmtServices;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		#region Static Constructor
		static RalriRiaServiceEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		#region Data Validation Rules Def
		/// <summary>
		/// Empty by default; the entity is then valid unless field errors are set elsewhere. Keys
		/// must be property names, since they are used as both error keys and PropertyChanged
		/// names.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RalriRiaServiceRelations Relations
		{
			// A new relations object is created on every access, so cache it when it is used in a
			// loop.
			get	{ return new RalriRiaServiceRelations(); }
		}

		/// <summary>Collection containing all the custom properties for the Type level (not Field level) custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetManagementServicesExcluded' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetManagementServicesExcludeds
		{
			// Index zero is safe only because GetRelationsForField adds exactly one relation for
			// each of the three known names. An unknown name returns an empty collection and would
			// throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetManagementServicesExcludedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetManagementServicesExcludedEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetManagementServicesExcludeds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RalriRiaServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetManagementServicesExcludedEntity, 0, null, null, null, null, "BudgetManagementServicesExcludeds", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetMgmtServicesIncluded' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetMgmtServicesIncludeds
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetMgmtServicesIncludedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetMgmtServicesIncludedEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetMgmtServicesIncludeds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RalriRiaServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetMgmtServicesIncludedEntity, 0, null, null, null, null, "BudgetMgmtServicesIncludeds", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSfMappingMgmtService' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingMgmtServices
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetSfMappingMgmtServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingMgmtServiceEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfMappingMgmtServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RalriRiaServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingMgmtServiceEntity, 0, null, null, null, null, "BudgetSfMappingMgmtServices", RelationType.OneToMany); }
		}

		#region Class Constructors
		/// <summary> Initializes a new instance of the <see cref="RalriRiaServiceEntity"/> class.</summary>
		public RalriRiaServiceEntity():base("RalriRiaServiceEntity")
		{
			InitClassEmpty(null, null);
		}
		

		/// <summary> Initializes a new instance of the <see cref="RalriRiaServiceEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		public RalriRiaServiceEntity(IEntityFields2 fields):base("RalriRiaServiceEntity")
		{
			InitClassEmpty(null, fields);
		}
		

		/// <summary> Initializes a new instance of the <see cref="RalriRiaServiceEntity"/> class using a <see cref="IValidator"/> object.</summary>
		public RalriRiaServiceEntity(IValidator validator):base("RalriRiaServiceEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> Initializes a new instance of the <see cref="RalriRiaServiceEntity"/> class.</summary>
		/// <param name="vmsId">PK value for RalriRiaService which data should be fetched into this RalriRiaService object</param>
		public RalriRiaServiceEntity(System.String vmsId):base("RalriRiaServiceEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so a dependency injection or initialization
			// hook cannot see VmsId.
			this.VmsId = vmsId;
		}
		

		/// <summary> Initializes a new instance of the <see cref="RalriRiaServiceEntity"/> class.</summary>
		/// <param name="vmsId">PK value for RalriRiaService which data should be fetched into this RalriRiaService object</param>
		/// <param name="validator">The custom validator object for this RalriRiaServiceEntity</param>
		public RalriRiaServiceEntity(System.String vmsId, IValidator validator):base("RalriRiaServiceEntity")
		{
			InitClassEmpty(validator, null);
			this.VmsId = vmsId;
		}
		
		/// <summary> Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RalriRiaServiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the related collections are not read back, so a
			// deserialized entity starts with them unset and recreates them on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetManagementServicesExcludeds = (EntityCollection<BudgetManagementServicesExcludedEntity>)info.GetValue("_budgetManagementServicesExcludeds", typeof(EntityCollection<BudgetManagementServicesExcludedEntity>));
				_budgetMgmtServicesIncludeds = (EntityCollection<BudgetMgmtServicesIncludedEntity>)info.GetValue("_budgetMgmtServicesIncludeds", typeof(EntityCollection<BudgetMgmtServicesIncludedEntity>));
				_budgetSfMappingMgmtServices = (EntityCollection<BudgetSfMappingMgmtServiceEntity>)info.GetValue("_budgetSfMappingMgmtServices", typeof(EntityCollection<BudgetSfMappingMgmtServiceEntity>));
				
				// Fixup runs only after the three collections are restored, so they are present
				// when relations are rebound.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetManagementServicesExcludeds":
					this.BudgetManagementServicesExcludeds.Add((BudgetManagementServicesExcludedEntity)entity);
					break;
				case "BudgetMgmtServicesIncludeds":
					this.BudgetMgmtServicesIncludeds.Add((BudgetMgmtServicesIncludedEntity)entity);
					break;
				case "BudgetSfMappingMgmtServices":
					this.BudgetSfMappingMgmtServices.Add((BudgetSfMappingMgmtServiceEntity)entity);
					break;
				default:
					// Unknown names are passed to the base class, whereas SetRelatedEntity below
					// silently ignores them.
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field specified</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RalriRiaServiceEntity.GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on each call, so callers may modify the result without
			// affecting later calls.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetManagementServicesExcludeds":
					relations.Add(RalriRiaServiceEntity.Relations.BudgetManagementServicesExcludedEntityUsingVmsId);
					break;
				case "BudgetMgmtServicesIncludeds":
					relations.Add(RalriRiaServiceEntity.Relations.BudgetMgmtServicesIncludedEntityUsingVmsId);
					break;
				case "BudgetSfMappingMgmtServices":
					relations.Add(RalriRiaServiceEntity.Relations.BudgetSfMappingMgmtServiceEntityUsingVmsId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if this is a one way relation by looking up the fieldname in the entity's custom properties. If there are no custom properties or if there's no relation with the name specified, it will return false.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property which represents this relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					// No relation of this entity is one way, so every name falls through to the
					// base lookup.
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetManagementServicesExcludeds":
					this.BudgetManagementServicesExcludeds.Add((BudgetManagementServicesExcludedEntity)relatedEntity);
					break;
				case "BudgetMgmtServicesIncludeds":
					this.BudgetMgmtServicesIncludeds.Add((BudgetMgmtServicesIncludedEntity)relatedEntity);
					break;
				case "BudgetSfMappingMgmtServices":
					this.BudgetSfMappingMgmtServices.Add((BudgetSfMappingMgmtServiceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetManagementServicesExcludeds":
					base.PerformRelatedEntityRemoval(this.BudgetManagementServicesExcludeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetMgmtServicesIncludeds":
					base.PerformRelatedEntityRemoval(this.BudgetMgmtServicesIncludeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfMappingMgmtServices":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingMgmtServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Collects all dependent, related entities so they can be serialized. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is returned because this entity has no many-to-one or one-to-one related
			// entities, only the three one-to-many collections.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		/// <summary>Collects all dependent, related entities so they can be serialized. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Collects the member entity collections which are set so they can be serialized. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetManagementServicesExcludeds);
			toReturn.Add(this.BudgetMgmtServicesIncludeds);
			toReturn.Add(this.BudgetSfMappingMgmtServices);

			return toReturn;
		}


		/// <summary> Gets the info an not valid/set properties.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. A deserialized entity therefore never carries related records
				// of a deleted parent.
				info.AddValue("_budgetManagementServicesExcludeds", ((_budgetManagementServicesExcludeds!=null) && (_budgetManagementServicesExcludeds.Count>0) && !this.MarkedForDeletion)?_budgetManagementServicesExcludeds:null);
				info.AddValue("_budgetMgmtServicesIncludeds", ((_budgetMgmtServicesIncludeds!=null) && (_budgetMgmtServicesIncludeds.Count>0) && !this.MarkedForDeletion)?_budgetMgmtServicesIncludeds:null);
				info.AddValue("_budgetSfMappingMgmtServices", ((_budgetSfMappingMgmtServices!=null) && (_budgetSfMappingMgmtServices.Count>0) && !this.MarkedForDeletion)?_budgetSfMappingMgmtServices:null);
				
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Returns the List of all relations the entity being instantiated, called RalriRiaServiceEntity, has to other entity classes.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RalriRiaServiceRelations().GetAllRelations();
		}


		/// <summary>Retrieves the RelationPredicateBucket object referenced by the BudgetManagementServicesExcludeds property, while applying the predicates set in the bucket.</summary>
		/// <returns>Relation bucket allowing the caller to specify extra predicates through the .PredicateExpression member of the bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetManagementServicesExcludeds()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// The filter uses this entity's current VmsId. When VmsId is null the predicate
			// compares against null, and the caller gets whatever the framework makes of that
			// comparison.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetManagementServicesExcludedFields.VmsId, null, ComparisonOperator.Equal, this.VmsId));
			return toReturn;
		}

		/// <summary>Retrieves the RelationPredicateBucket object referenced by the BudgetMgmtServicesIncludeds property, while applying the predicates set in the bucket.</summary>
		/// <returns>Relation bucket allowing the caller to specify extra predicates through the .PredicateExpression member of the bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetMgmtServicesIncludeds()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetMgmtServicesIncludedFields.VmsId, null, ComparisonOperator.Equal, this.VmsId));
			return toReturn;
		}

		/// <summary>Retrieves the RelationPredicateBucket object referenced by the BudgetSfMappingMgmtServices property, while applying the predicates set in the bucket.</summary>
		/// <returns>Relation bucket allowing the caller to specify extra predicates through the .PredicateExpression member of the bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingMgmtServices()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingMgmtServiceFields.VmsId, null, ComparisonOperator.Equal, this.VmsId));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 object of the type of the current entity </summary>
		/// <returns>the IEntityFactory2 instance for the current entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RalriRiaServiceEntityFactory));
		}


		/// <summary>Adds entity instances contained in member entity collections which should be persisted seperately (details etc.)</summary>
		/// <param name="collectionsQueue">queue to save</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The three collections must be enqueued in the same order that
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue use.
			// Reordering any one of them casts collections to the wrong type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetManagementServicesExcludeds);
			collectionsQueue.Enqueue(this._budgetMgmtServicesIncludeds);
			collectionsQueue.Enqueue(this._budgetSfMappingMgmtServices);
		}
		/// <summary>Gets the member entity collections from the queue passed in, which contain the entities depending on this entity, which are fetch logic targets. Used for recursive prefetch</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must mirror AddToMemberEntityCollectionsQueue exactly, after the base
			// class has taken its own entries first.
			this._budgetManagementServicesExcludeds = (EntityCollection<BudgetManagementServicesExcludedEntity>)collectionsQueue.Dequeue();
			this._budgetMgmtServicesIncludeds = (EntityCollection<BudgetMgmtServicesIncludedEntity>)collectionsQueue.Dequeue();
			this._budgetSfMappingMgmtServices = (EntityCollection<BudgetSfMappingMgmtServiceEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this entity has any of the member entity collections populated with entities. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// The check is for a non-null collection, so a collection that was created but is
			// empty still counts as populated. Reading any collection property creates it.
			toReturn |= this._budgetManagementServicesExcludeds != null;
			toReturn |= this._budgetMgmtServicesIncludeds != null;
			toReturn |= this._budgetSfMappingMgmtServices != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Populates the queue with member entity collections which could store entities which are depending on this entity. If the collection matching the requested type isn't populated with entities, necessary to continue the fetch loop, the boolean in the queue is set to false</summary>
		/// <param name="collectionsQueue">the collection queue</param>
		/// <param name="requiredQueue">The boolean queue which indicates a recursive fetch is necessary</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in order, one per collection. A false flag enqueues
			// null so positions stay aligned with the dequeue side.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetManagementServicesExcludedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetManagementServicesExcludedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetMgmtServicesIncludedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetMgmtServicesIncludedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetSfMappingMgmtServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingMgmtServiceEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Dictionary with key the member name of the member variable holder, and as value the related entity objects. </returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetManagementServicesExcludeds", _budgetManagementServicesExcludeds);
			toReturn.Add("BudgetMgmtServicesIncludeds", _budgetMgmtServicesIncludeds);
			toReturn.Add("BudgetSfMappingMgmtServices", _budgetSfMappingMgmtServices);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field has an empty custom property table. A field missing from this list would
			// have no entry, and looking it up would fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsAbbr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsBudgetDisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsIsForBudget", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsServiceName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsUpdatedOn", fieldHashtable);

		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RalriRiaServiceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. The vmsId constructors only set the key on fresh
			// fields and do not fetch anything themselves.
			this.Fields = fields ?? CreateFields();
			// Setting the validator before InitClassMembers means dependency injection and the
			// initialization hooks already see it.
			Validator = validator;
			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Gets the custom properties defined for this entity, for Type. Typically used for entity type targeted O/R mapper properties. _customProperties is setup in SetupCustomPropertyHashtables</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return RalriRiaServiceEntity.CustomProperties;}  }

		/// <summary>Gets the field custom properties defined for this entity. _fieldsCustomProperties is setup in SetupCustomPropertyHashtables</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }


		/// <summary>Gets the custom properties defined for this entity, for Fields. Typically used for entity type targeted O/R mapper properties. _fieldsCustomProperties is setup in SetupCustomPropertyHashtables</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return RalriRiaServiceEntity.FieldsCustomProperties; } }


		/// <summary> Gets / sets the value of the Rowguid property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)RalriRiaServiceFieldIndex.Rowguid, false); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the VmsAbbr property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."VmsAbbr"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VmsAbbr
		{
			get { return (System.String)GetValue((int)RalriRiaServiceFieldIndex.VmsAbbr, true); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.VmsAbbr, value); }
		}

		/// <summary> Gets / sets the value of the VmsBudgetDisplayName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."VmsBudgetDisplayName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VmsBudgetDisplayName
		{
			get { return (System.String)GetValue((int)RalriRiaServiceFieldIndex.VmsBudgetDisplayName, true); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.VmsBudgetDisplayName, value); }
		}

		/// <summary> Gets / sets the value of the VmsDeleted property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."VmsDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean VmsDeleted
		{
			get { return (System.Boolean)GetValue((int)RalriRiaServiceFieldIndex.VmsDeleted, true); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.VmsDeleted, value); }
		}

		/// <summary> Gets / sets the value of the VmsId property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."VmsId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String VmsId
		{
			get { return (System.String)GetValue((int)RalriRiaServiceFieldIndex.VmsId, true); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.VmsId, value); }
		}

		/// <summary> Gets / sets the value of the VmsIsForBudget property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."VmsIsForBudget"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> VmsIsForBudget
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RalriRiaServiceFieldIndex.VmsIsForBudget, false); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.VmsIsForBudget, value); }
		}

		/// <summary> Gets / sets the value of the VmsOrder property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."VmsOrder"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Int32 VmsOrder
		{
			get { return (System.Int32)GetValue((int)RalriRiaServiceFieldIndex.VmsOrder, true); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.VmsOrder, value); }
		}


		/// <summary> Gets / sets the value of the VmsServiceName property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."VmsServiceName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VmsServiceName
		{
			get { return (System.String)GetValue((int)RalriRiaServiceFieldIndex.VmsServiceName, true); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.VmsServiceName, value); }
		}

		/// <summary> Gets / sets the value of the VmsUpdatedBy property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."VmsUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String VmsUpdatedBy
		{
			get { return (System.String)GetValue((int)RalriRiaServiceFieldIndex.VmsUpdatedBy, true); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.VmsUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the VmsUpdatedOn property.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RalriRiaService"."VmsUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.DateTime> VmsUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RalriRiaServiceFieldIndex.VmsUpdatedOn, false); }
			set	{ SetValue((int)RalriRiaServiceFieldIndex.VmsUpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetManagementServicesExcludedEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetManagementServicesExcludedEntity))]
		public virtual EntityCollection<BudgetManagementServicesExcludedEntity> BudgetManagementServicesExcludeds
		{
			// The collection is created lazily on first access and is tied back to this entity
			// through the RalriRiaService property of each related record.
			get	{ return GetOrCreateEntityCollection<BudgetManagementServicesExcludedEntity, BudgetManagementServicesExcludedEntityFactory>("RalriRiaService", true, false, ref _budgetManagementServicesExcludeds); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetMgmtServicesIncludedEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetMgmtServicesIncludedEntity))]
		public virtual EntityCollection<BudgetMgmtServicesIncludedEntity> BudgetMgmtServicesIncludeds
		{
			get	{ return GetOrCreateEntityCollection<BudgetMgmtServicesIncludedEntity, BudgetMgmtServicesIncludedEntityFactory>("RalriRiaService", true, false, ref _budgetMgmtServicesIncludeds); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetSfMappingMgmtServiceEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingMgmtServiceEntity))]
		public virtual EntityCollection<BudgetSfMappingMgmtServiceEntity> BudgetSfMappingMgmtServices
		{
			get	{ return GetOrCreateEntityCollection<BudgetSfMappingMgmtServiceEntity, BudgetSfMappingMgmtServiceEntityFactory>("RalriRiaService", true, false, ref _budgetSfMappingMgmtServices); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the numeric value of the entity type of this object, as defined in the DataAccessAdapter low-level generated RuntimeConfiguration class. Is for high performance compares versus ints instead of enums.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RalriRiaServiceEntity; }
		}

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		///  Raised when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets IsValidEntity to determine if the underlying data items are Valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the flag actually changes, so repeated
				// validations with the same outcome stay silent.
				if (_isValid == value) return;
				_isValid = value;
				// With no subscribers the new value is still stored and nothing is raised.
				if (ValidationChanged == null) return;
				ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates  and does the Invocations for the interested parties
		/// </summary>
		public bool ValidateThis()
		{
			// Rules run in dictionary insertion order. A rule returns null or empty for success,
			// or an error message that is recorded against the field named by its key.
			foreach (var validationRule in _validationRules)
			{
				var rslt = validationRule.Value.Invoke();
				if (string.IsNullOrEmpty(rslt)) continue;
				// Only failures are written; a rule that passes does not clear an error set
				// earlier for its field, so a stale error keeps the entity invalid until cleared
				// elsewhere.
				SetEntityFieldError(validationRule.Key, rslt, false);
				// Raising PropertyChanged for the failing field lets bound UI re-read the
				// IDataErrorInfo error for that field.
				base.OnPropertyChanged(validationRule.Key);
			}
			// Validity comes from all recorded field errors, not only those from this run, so
			// errors set through SetRelatedEntityFieldError also make the entity invalid. With no
			// rules and no errors the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the Audit Fields for all new and Updated Items
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save, but GetCurrentUser is called again for
			// each matching field, so it must return the same user on every call within a save.
			var currentUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var s in Fields.GetFieldNames())
			{
			    // CreatedBy and CreatedOn are stamped only for new entities. This entity's fields
			    // end in UpdatedBy and UpdatedOn only, so for it only the update stamps apply, on
			    // every save, new or not.
			    if (IsNew)
			    {
			        if (s.EndsWith("CreatedBy"))
			        {
			            // A null UserId leaves the existing CreatedBy value unchanged rather than
			            // writing null over it.
			            if (currentUser.GetCurrentUser().UserId != null) 
		                    Fields[s].CurrentValue = currentUser.GetCurrentUser().UserId;
			        }
			        if (s.EndsWith("CreatedOn"))
			            Fields[s].CurrentValue = DateTime.Now;
			    }

			    // Matching is by field-name suffix, so any field whose name ends in UpdatedBy is
			    // stamped, here VmsUpdatedBy. Renaming a field so it no longer ends this way
			    // silently stops its auditing.
			    if (s.EndsWith("UpdatedBy"))
			    {
			        // When the current user has no UserId the previous VmsUpdatedBy value is kept,
			        // so the stamp may name an earlier editor.
			        if (currentUser.GetCurrentUser().UserId != null)
			            Fields[s].CurrentValue = currentUser.GetCurrentUser().UserId;
			    }

			    // The timestamp is local server time from DateTime.Now, not UTC, and is taken
			    // separately per field, so two stamp fields on one entity can differ slightly.
			    if (s.EndsWith("UpdatedOn"))
		            Fields[s].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or sets the by pass auto auditing.
		/// </summary>
		/// <value>
		/// The by pass auto auditing.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Performs logic before the entity is saved: sets the audit fields (unless bypassed), validates the entity
		/// and generates a string primary key for a new entity when none was set.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			base.OnBeforeEntitySave();
	          // Audit Fields
	          if (!ByPassAutoAuditing)
		          SetAuditFields();
	          // Validation runs after the audit stamp, so rules see the final UpdatedBy and
	          // UpdatedOn values. Any failure aborts the save by throwing, and nothing reaches the
	          // database.
	          if (!ValidateThis())
	          {
	            // The message lists one error per line, taken from DataErrorInfoErrorsPerField in
	            // dictionary order. With two failing fields the text is the fixed prefix, a
	            // newline, then each error preceded by its own newline.
	            var sb = new StringBuilder();
	            if (DataErrorInfoErrorsPerField != null)
	              foreach (var keyValuePair in DataErrorInfoErrorsPerField)
	              {
	                sb.Append(Environment.NewLine);
	                sb.Append(keyValuePair.Value);
	              }
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
	          }
			// Handle Primary keys generated value
			if (IsNew)
			{
				// Key generation applies only to a new entity with exactly one primary key field
				// of type string whose value is still null. Composite keys, non-string keys and
				// keys the caller already set are left untouched.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// this is a single primary key of type string
						if (PrimaryKeyFields[0].CurrentValue == null) 
						{
							// The generator is resolved from the service locator only when a key
							// is actually needed, so saving an existing entity or one with a
							// preset key does not require a registered IPrimaryKeyGenerator.
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// When the generator does not recognise this entity as using the
							// standard identifier, the key stays null and the save proceeds with
							// whatever the database does for a null VmsId, which is mapped as not
							// nullable.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								// User hasn't entered the value, so generate a unique one
								var primaryKey = keyGenerator.GeneratePrimaryKey(this);
								// Assigning the key here, after validation, means validation rules
								// never see the generated key; a rule that requires VmsId would
								// fail for new entities that rely on generation.
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Set a Field error an invoke notification
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without raising the base notification, and the property change
			// is raised separately so listeners refresh that field. The error persists and makes
			// the next ValidateThis return false.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary> Member names class, which enumerates all member names of this entity. Can be used for exception messages or anything else, where the name of a field of this entity is required.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetManagementServicesExcludeds</summary>
			public static readonly string BudgetManagementServicesExcludeds = "BudgetManagementServicesExcludeds";
			/// <summary>Member name BudgetMgmtServicesIncludeds</summary>
			public static readonly string BudgetMgmtServicesIncludeds = "BudgetMgmtServicesIncludeds";
			/// <summary>Member name BudgetSfMappingMgmtServices</summary>
			public static readonly string BudgetSfMappingMgmtServices = "BudgetSfMappingMgmtServices";
		}
	}
}
