using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBudgetOptionStatu'.<br/><br/></summary>
	[Serializable]
	
	public class BudgetBudgetOptionStatuEntity : CommonEntityBase
	{
		private EntityCollection<BudgetBudgetOptionEntity> _budgetBudgetOptions;
		private EntityCollection<BudgetOptionStatusHistoryEntity> _budgetOptionStatusHistories;

		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name BudgetBudgetOptions</summary>
			public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
			/// <summary>Member name BudgetOptionStatusHistories</summary>
			public static readonly string BudgetOptionStatusHistories = "BudgetOptionStatusHistories";
		}

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static BudgetBudgetOptionStatuEntity()
		{
			// The static constructor runs once per application domain, before any instance or
			// static member is used.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public BudgetBudgetOptionStatuEntity():base("BudgetBudgetOptionStatuEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetBudgetOptionStatuEntity(IEntityFields2 fields):base("BudgetBudgetOptionStatuEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetBudgetOptionStatuEntity</param>
		public BudgetBudgetOptionStatuEntity(IValidator validator):base("BudgetBudgetOptionStatuEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="bosId">PK value for BudgetBudgetOptionStatu which data should be fetched into this BudgetBudgetOptionStatu object</param>
		public BudgetBudgetOptionStatuEntity(System.String bosId):base("BudgetBudgetOptionStatuEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set here. No fetch happens until an adapter loads the entity.
			this.BosId = bosId;
		}

		/// <summary>CTor</summary>
		/// <param name="bosId">PK value for BudgetBudgetOptionStatu which data should be fetched into this BudgetBudgetOptionStatu object</param>
		/// <param name="validator">The custom validator object for this BudgetBudgetOptionStatuEntity</param>
		public BudgetBudgetOptionStatuEntity(System.String bosId, IValidator validator):base("BudgetBudgetOptionStatuEntity")
		{
			InitClassEmpty(validator, null);
			this.BosId = bosId;
		}
				
		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetBudgetOptionStatuEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// This must mirror GetObjectData. With Fast optimization the collections are not
			// written, so they must not be read here either, and fixup is left to the framework.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EntityCollection<BudgetBudgetOptionEntity>));
				_budgetOptionStatusHistories = (EntityCollection<BudgetOptionStatusHistoryEntity>)info.GetValue("_budgetOptionStatusHistories", typeof(EntityCollection<BudgetOptionStatusHistoryEntity>));
				

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field name gets its own empty dictionary. The keys must match the entity's
			// field names for per-field lookups to succeed.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosBackColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosForeColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosIsStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosStatusAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BosUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is not found, the call is forwarded to the base class.</summary>
		/// <param name="entity">The entity which is to be assigned to the related entity property</param>
		/// <param name="propertyName">Name of the property to assign the entity to. This should be a property name, not a fieldname.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Unknown names are forwarded to the partial hook rather than ignored. This differs
			// from SetRelatedEntity, which silently does nothing.
			switch(propertyName)
			{
				case "BudgetBudgetOptions":
					// The cast throws if the entity passed in is not a BudgetBudgetOptionEntity.
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				case "BudgetOptionStatusHistories":
					this.BudgetOptionStatusHistories.Add((BudgetOptionStatusHistoryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Gets the relations of this entity which are mapped onto the field specified. If there are none, it returns an empty collection.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to return.</param>
		/// <returns>Collection with IEntityRelation objects which represent the relations mapped onto the field specified. </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Unknown field names yield an empty collection rather than an error. Callers that index
		/// into the result must pass a known name.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBudgetOptions":
					relations.Add(Relations.BudgetBudgetOptionEntityUsingBosId);
					break;
				case "BudgetOptionStatusHistories":
					relations.Add(Relations.BudgetOptionStatusHistoryEntityUsingBosId);
					break;
				default:
					break;
			}
			return relations;
		}
		

		/// <summary>Determines whether the relations of the entity are setup for lazy loading.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation of which a related entity, or related entity collection is to be retrieved.
		/// If an empty string, all relations are checked, otherwise only the relation with propertyname propertyName is checked</param>
		/// <returns>true if non-empty propertyName and the relation related to propertyName is setup for lazy loading, or if empty string
		/// propertyname and at least one relation is setup for lazy loading, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case "":
					break;
				default:
					break;
			}
			// This entity declares no one-way relations of its own, so the answer always comes
			// from the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is not found, nothing is done.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field which maps onto the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				case "BudgetOptionStatusHistories":
					this.BudgetOptionStatusHistories.Add((BudgetOptionStatusHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property is not found, nothing is done.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which maps onto the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOptions":
					this.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetOptionStatusHistories":
					this.PerformRelatedEntityRemoval(this.BudgetOptionStatusHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity references with its depending foreign key fields (so these entities are depending on this entity). </summary>
		/// <returns>List of entities this entity references with its depending foreign key fields (so these entities are depending on this entity). </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no foreign keys to other entities, so there is nothing for it to
			// depend on.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which reference this entity with their foreign keys (so these entities are depending on this entity). </summary>
		/// <returns>List of entities which reference this entity with their foreign keys (so these entities are depending on this entity). </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This list is always empty, even though option and history rows reference this
			// entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections currently in memory. </summary>
		/// <returns>List of all member entity collections this entity currently in memory, otherwise empty list</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetBudgetOptions);
			toReturn.Add(BudgetOptionStatusHistories);
			return toReturn;
		}
		/// <summary>Performs the serialization of the data which is currently in the member variables into the passed data structures.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is null, and the collection is
				// recreated empty the next time the property is read.
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion)?_budgetBudgetOptions:null);
				info.AddValue("_budgetOptionStatusHistories", ((_budgetOptionStatusHistories!=null) && (_budgetOptionStatusHistories.Count>0) && !this.MarkedForDeletion)?_budgetOptionStatusHistories:null);
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets back all the relations this object is, or kan be, involved in, which is the inverse of <see cref="GetDependingRelatedEntities"/> and
		/// <see cref="GetDependentRelatedEntities"/></summary>
		/// <returns>A list of entity relations which denote all the relations this object is, or can be, involved in, or an empty list if no relations exist. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetBudgetOptionStatuRelations().GetAllRelations();
		}
				
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type
		/// 'BudgetBudgetOption' of this entity
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches the related table's BosId against this entity's current BosId. If
			// BosId is null, the comparison value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BosId, null, ComparisonOperator.Equal, this.BosId));
			
			return bucket;
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type
		/// 'BudgetOptionStatusHistory' of this entity
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetOptionStatusHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches history rows on this entity's current BosId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetOptionStatusHistoryFields.BosId, null, ComparisonOperator.Equal, this.BosId));
			
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionStatuEntityFactory));
		}
	
		/// <summary>Adds only the member entity collections of the currently active entity collections in this entity into the queue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class entries come first, then options, then histories. Swapping them would cast
			// each queue entry to the wrong collection type.
			collectionsQueue.Enqueue(_budgetBudgetOptions);
			collectionsQueue.Enqueue(_budgetOptionStatusHistories);
		}
		/// <summary>Gets and stores the member collections from the collections queue passed in. Only member collections which are not yet set are considered to be set by
		/// this routine. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Entries come off the queue in the same order they were put on. Each cast assumes the
			// queue was filled by the matching overrides.
			_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();
			_budgetOptionStatusHistories = (EntityCollection<BudgetOptionStatusHistoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has datafound for any of the member collections currently held by the entity.</summary>
		/// <returns>true if any of the member collections have data found, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it holds no
			// entities.
			toReturn |= (_budgetBudgetOptions != null);
			toReturn |= (_budgetOptionStatusHistories != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue based on the flags which tell whether the collection is required or not.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is dequeued in the same order as the collections. A false flag
			// enqueues null, so that collection stays unloaded.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetOptionStatusHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetOptionStatusHistoryEntityFactory))) : null);
		}

		/// <summary>Gets a list of all of the referenced entities of this entity, i.e. all entities next in line according to the graph dependency tree.</summary>
		/// <returns>Referenced entity dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			toReturn.Add("BudgetOptionStatusHistories", _budgetOptionStatusHistories);
			return toReturn;
		}


				#region Custom Entity code

		/// <summary>Method which performs the initialization of the member variables.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this BudgetBudgetOptionStatuEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh field set is created for this
			// entity type.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so injected code already
			// sees both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets an instance of the RelationFactory for this entity</summary>
		public static BudgetBudgetOptionStatuRelations Relations
		{
			// A new relations object is returned on every access. Nothing is shared between
			// callers.
			get { return new BudgetBudgetOptionStatuRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// The dictionary is created empty and no entries are added in this code.
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOptions' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			get
			{
				
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. An unknown name would return an empty collection and fail here.
				return new PrefetchPathElement2(new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))),(IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionStatuEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetOptionStatusHistories' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetOptionStatusHistories
		{
			get
			{
				
				// A new prefetch element is built on every read, so callers can change it without
				// affecting others.
				return new PrefetchPathElement2(new EntityCollection<BudgetOptionStatusHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetOptionStatusHistoryEntityFactory))),(IEntityRelation)GetRelationsForField("BudgetOptionStatusHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionStatuEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetOptionStatusHistoryEntity, 0, null, null, null, null, "BudgetOptionStatusHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets all field custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the entity type's fields.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the BosBackColor field. This property is mapped onto database field BudgetBudgetOptionStatu.BosBackColor.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosBackColor<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>		
		public virtual System.String BosBackColor
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosBackColor, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosBackColor, value); }
		}

		/// <summary>Gets or sets the BosCreatedBy field. This property is mapped onto database field BudgetBudgetOptionStatu.BosCreatedBy.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosCreatedBy<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>		
		public virtual System.String BosCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosCreatedBy, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosCreatedBy, value); }
		}

		/// <summary>Gets or sets the BosCreatedOn field. This property is mapped onto database field BudgetBudgetOptionStatu.BosCreatedOn.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosCreatedOn<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>		
		public virtual Nullable<System.DateTime> BosCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosCreatedOn, false); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosCreatedOn, value); }
		}

		/// <summary>Gets or sets the BosDescription field. This property is mapped onto database field BudgetBudgetOptionStatu.BosDescription.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosDescription<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100</remarks>		
		public virtual System.String BosDescription
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosDescription, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosDescription, value); }
		}

		/// <summary>Gets or sets the BosForeColor field. This property is mapped onto database field BudgetBudgetOptionStatu.BosForeColor.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosForeColor<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50</remarks>		
		public virtual System.String BosForeColor
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosForeColor, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosForeColor, value); }
		}

		/// <summary>Gets or sets the BosId field. This property is mapped onto database field BudgetBudgetOptionStatu.BosId.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosId<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>		
		public virtual System.String BosId
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosId, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosId, value); }
		}

		/// <summary>Gets or sets the BosIsActive field. This property is mapped onto database field BudgetBudgetOptionStatu.BosIsActive.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosIsActive<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>		
		public virtual Nullable<System.Boolean> BosIsActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosIsActive, false); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosIsActive, value); }
		}

		/// <summary>Gets or sets the BosIsStatus field. This property is mapped onto database field BudgetBudgetOptionStatu.BosIsStatus.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosIsStatus<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>		
		public virtual Nullable<System.Boolean> BosIsStatus
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosIsStatus, false); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosIsStatus, value); }
		}

		/// <summary>Gets or sets the BosShortCode field. This property is mapped onto database field BudgetBudgetOptionStatu.BosShortCode.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosShortCode<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>		
		public virtual System.String BosShortCode
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosShortCode, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosShortCode, value); }
		}

		/// <summary>Gets or sets the BosStatus field. This property is mapped onto database field BudgetBudgetOptionStatu.BosStatus.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosStatus<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>		
		public virtual System.String BosStatus
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosStatus, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosStatus, value); }
		}

		/// <summary>Gets or sets the BosStatusAction field. This property is mapped onto database field BudgetBudgetOptionStatu.BosStatusAction.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosStatusAction<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15</remarks>		
		public virtual System.String BosStatusAction
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosStatusAction, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosStatusAction, value); }
		}

		/// <summary>Gets or sets the BosUpdatedBy field. This property is mapped onto database field BudgetBudgetOptionStatu.BosUpdatedBy.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosUpdatedBy<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20</remarks>		
		public virtual System.String BosUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosUpdatedBy, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosUpdatedBy, value); }
		}

		/// <summary>Gets or sets the BosUpdatedOn field. This property is mapped onto database field BudgetBudgetOptionStatu.BosUpdatedOn.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.BosUpdatedOn<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>		
		public virtual Nullable<System.DateTime> BosUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBudgetOptionStatuFieldIndex.BosUpdatedOn, false); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.BosUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. This property is mapped onto database field BudgetBudgetOptionStatu.Rowguid.<br/><br/></summary>
		/// <remarks>Mapped on database field: BudgetBudgetOptionStatu.Rowguid<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>		
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetBudgetOptionStatuFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetBudgetOptionStatuFieldIndex.Rowguid, value); }
		}

 		/// <summary>Gets the related EntityCollection(of type 'BudgetBudgetOptionEntity') to this entity over the 1:n relation 'BudgetBudgetOptionStatuEntity.BudgetBudgetOptions - BudgetBudgetOptionEntity.BudgetBudgetOptionStatus'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods")]	
		[TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			// The collection is created on first access, so this never returns null. Reading it
			// makes the collection count as populated.
			get { return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, BudgetBudgetOptionEntityFactory>("BudgetBudgetOptionStatu", true, false, ref _budgetBudgetOptions); }		
		}

 		/// <summary>Gets the related EntityCollection(of type 'BudgetOptionStatusHistoryEntity') to this entity over the 1:n relation 'BudgetBudgetOptionStatuEntity.BudgetOptionStatusHistories - BudgetOptionStatusHistoryEntity.BudgetBudgetOptionStatus'.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods")]	
		[TypeContainedAttribute(typeof(BudgetOptionStatusHistoryEntity))]
		public virtual EntityCollection<BudgetOptionStatusHistoryEntity> BudgetOptionStatusHistories
		{
			// The collection is created on first access, like BudgetBudgetOptions.
			get { return GetOrCreateEntityCollection<BudgetOptionStatusHistoryEntity, BudgetOptionStatusHistoryEntityFactory>("BudgetBudgetOptionStatu", true, false, ref _budgetOptionStatusHistories); }		
		}




		/// <summary>Gets the type of the hierarchy this entity is in. This entity is not in a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether the entity is an subclass of the passed entity</summary>
		/// <returns>true if the entity is a subclass of the passed entity type</returns>
		protected override bool LLBLGenProIsSubType	{ get { return false;}}

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionStatuEntity; }
		}

		#endregion

		#region Custom Entity Partial Code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The flag starts false until ValidateThis runs, even for data that would pass validation.
		/// </summary>
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// The event fires only when the value actually changes. Repeated validations with
				// the same outcome raise nothing.
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		///     Validates this instance
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the value is valid. Only a
			// non-empty result is recorded against the field named by the rule's key.
			foreach (KeyValuePair<string, Func<string>> val in _validationRules)
			{
				string result = val.Value();

				if (string.IsNullOrEmpty(result))
				{
					continue;
				}

				// The error is stored under the rule's key. PropertyChanged is then raised so
				// bound views pick up the error for that field.
				this.SetEntityFieldError(val.Key, result, false);

				this.OnPropertyChanged(val.Key);
			}

			// Validity reflects every error held in DataErrorInfoErrorsPerField, not just the ones
			// this loop found. Errors set through SetRelatedEntityFieldError also make the entity
			// invalid. A null or empty error set counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Rules are keyed by field name, so adding a second rule for the same field throws. If no
		/// rules are added, validity depends only on errors set elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		///     Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save. The current user is still asked for
			// again at each matching field.
			IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For example, BosCreatedBy
			// matches "CreatedBy".
			foreach (string fieldname in this.Fields.GetFieldNames())
			{
				// created by / on - ensure nobody changes it!!!
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its current value, so a new row can
						// be saved with a null creator.
						if (service.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Created and updated stamps
						// on one insert can differ by the time it takes to walk the field list.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, including the first insert. A new row
				// therefore has both created and updated values set.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		///     Gets or sets a value indicating whether auditing shuld be bypassed
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit fields are stamped first, so the validation rules see the
		/// final audit values. Validation runs before key generation, so an invalid entity throws
		/// before it ever gets a key. Nothing after the throw runs on failure.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, all four audit fields keep whatever the caller set.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// validate
			if (!ValidateThis())
			{
				// fetch errors from base 
				StringBuilder sbErrors = new StringBuilder();

				// Each field error goes on its own line after the fixed header text, so the
				// exception message lists one error per line.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						sbErrors.Append(Environment.NewLine);
						sbErrors.Append(item.Value);
					}
				}

				// Throwing here stops the save. Because audit stamping has already run, the audit
				// fields keep their new values in memory.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sbErrors.ToString(), this);
			}

			// set primary key if appropriate - only for "newly" created entities
			if (IsNew)
			{
				// A key is generated only when every one of these holds: the entity is new, the
				// primary key has exactly one field, that field is a string, the field is still
				// null, and the generator accepts this entity. In every other case the key is left
				// as it is.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// check if we are dealing with a string type
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only null triggers generation. An empty string counts as a supplied
						// value and is kept as the key.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator s = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// If the generator rejects this entity, the key stays null and the
							// save goes ahead without one.
							if (s.IsEvraToStandardIdentifier(this))
							{
								string newuid = s.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newuid;
							}
						}
					}
				}
			}
		}

		/// <summary>
		///     Sets the validation errors.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error raised by a related entity against a field of this one. The
			// error counts toward the next ValidateThis result.
			this.SetEntityFieldError(fieldname, result, false);

			this.OnPropertyChanged(fieldname);
		}

		#endregion
		
		#region Included Code

		#endregion
	}
}
