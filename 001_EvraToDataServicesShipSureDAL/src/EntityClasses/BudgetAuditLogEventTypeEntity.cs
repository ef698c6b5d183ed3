using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetAuditLogEventType'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetAuditLogEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<BudgetAuditLogEntity>	_budgetAuditLogs;
		private BudgetAuditLogModuleEntity	_budgetAuditLogModule;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Static Constructor

		static BudgetAuditLogEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="BudgetAuditLogEventTypeEntity"/> class.</summary>
		public BudgetAuditLogEventTypeEntity():base("BudgetAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetAuditLogEventTypeEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public BudgetAuditLogEventTypeEntity(IEntityFields2 fields):base("BudgetAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetAuditLogEventTypeEntity</param>
		public BudgetAuditLogEventTypeEntity(IValidator validator):base("BudgetAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="BudgetAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="baeId">PK value for BudgetAuditLogEventType which data should be fetched into this BudgetAuditLogEventType object</param>
		public BudgetAuditLogEventTypeEntity(System.String baeId):base("BudgetAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			BaeId = baeId;
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetAuditLogEventTypeEntity"/> class.</summary>
		/// <param name="baeId">PK value for BudgetAuditLogEventType which data should be fetched into this BudgetAuditLogEventType object</param>
		/// <param name="validator">The custom validator object for this BudgetAuditLogEventTypeEntity</param>
		public BudgetAuditLogEventTypeEntity(System.String baeId, IValidator validator):base("BudgetAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			BaeId = baeId;
		}

		/// <summary>Required for Xml Serialization purposes. DO NOT USE IN CODE!</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is not serialized. It is recreated empty here, so a
			// deserialized entity has no validation rules until they are added again.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimization, the related collection and module are not read
			// here. This matches GetObjectData, which writes them only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
					_budgetAuditLogs = (EntityCollection<BudgetAuditLogEntity>)info.GetValue("_budgetAuditLogs", typeof(EntityCollection<BudgetAuditLogEntity>));
					_budgetAuditLogModule = (BudgetAuditLogModuleEntity)info.GetValue("_budgetAuditLogModule", typeof(BudgetAuditLogModuleEntity));
					// The AfterSave handler is attached again by hand, because event subscriptions
					// do not survive serialization.
					if(_budgetAuditLogModule != null)
					{
						_budgetAuditLogModule.AfterSave += new EventHandler(OnEntityAfterSave);
					}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity, if any, is unset (and if needed, deleted)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetAuditLogEventTypeFieldIndex)fieldIndex)
			{
				// When BamId changes directly, the loaded module no longer matches, so it is
				// dropped without resetting the FK. Resetting it here would undo the change that
				// was just made.
				case BudgetAuditLogEventTypeFieldIndex.BamId:
					DesetupSyncBudgetAuditLogModule(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the entity specified. If the property name is not found, it throws an exception.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetAuditLogModule":
					this.BudgetAuditLogModule = (BudgetAuditLogModuleEntity)entity;
					break;
				case "BudgetAuditLogs":
					this.BudgetAuditLogs.Add((BudgetAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type. This method is used for the field mapping between this class and related classes, for fields pointing to related classes.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relationcollection for relations between the fieldname of this class and other entity classes.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetAuditLogModule":
					toReturn.Add(BudgetAuditLogEventTypeEntity.Relations.BudgetAuditLogModuleEntityUsingBamId);
					break;
				case "BudgetAuditLogs":
					toReturn.Add(BudgetAuditLogEventTypeEntity.Relations.BudgetAuditLogEntityUsingBaeId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>CheckOneWayRelations override.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0)||base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property. For user code specification</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetAuditLogModule":
					SetupSyncBudgetAuditLogModule(relatedEntity);
					break;
				case "BudgetAuditLogs":
					this.BudgetAuditLogs.Add((BudgetAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. For user code specification</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Signals the related entity many to one.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetAuditLogModule":
					// When the module side removes this entity, BamId is reset as well, so no
					// stale foreign key is left behind.
					DesetupSyncBudgetAuditLogModule(false, true);
					break;
				case "BudgetAuditLogs":
					base.PerformRelatedEntityRemoval(this.BudgetAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on using an FK (so entities used in this entity) which aren't in the list provided. The returned entities don't have to have the FK set to the entity.</summary>
		/// <returns>a List of IEntity instances this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity using an FK (so entities using this entity) which aren't in the list provided. These entities do have to have the FK set to the entity.</summary>
		/// <returns>a List of IEntity instances which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The module is listed here as a dependent of this entity, not as an entity this one
			// depends on.
			if(_budgetAuditLogModule!=null)
			{
				toReturn.Add(_budgetAuditLogModule);
			}
			return toReturn;
		}
	
		/// <summary>Gets a list of all the EntityCollections residing in this entity which hold entities depending on this entity (so entities referring to this entity). </summary>
		/// <returns>SortedList with per Entity Collection the object holding the entity collection</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetAuditLogs);
			return toReturn;
		}
	
		/// <summary>GetObjectData override, required for Xml serialization</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">The serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any related data on an entity marked for deletion, is
				// written as null. This keeps the serialized graph small and stops deleted
				// entities from bringing their relations back.
				info.AddValue("_budgetAuditLogs", ((_budgetAuditLogs!=null) && (_budgetAuditLogs.Count>0) && !this.MarkedForDeletion)?_budgetAuditLogs:null);
				info.AddValue("_budgetAuditLogModule", (!this.MarkedForDeletion?_budgetAuditLogModule:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entityType, with the entitytype they are associated with. This set contains all relations defined on the entity, including those where the entity is the related entity, which means that the entity type returned is the one on the other side of the relation.
		/// This method is only to be used by the LLBLGen Pro Runtime Framework.</summary>
		/// <returns>RelationCollection with all the relations of the hierarchy this entity is in with the entity types related</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetAuditLogEventTypeRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info for the related BudgetAuditLog entities.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(BudgetAuditLogFields.BaeId == BaeId);
	
			return bucket;
		}
	
		/// <summary>Gets the relation info for the related BudgetAuditLogModule entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetAuditLogModule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(BudgetAuditLogModuleFields.BamId == BamId);
	
			return bucket;
		}
	
		/// <summary>Creates a new entity factory of the type of this instance. Used for constructing new entities inside methods using reflection instead of switch constructs</summary>
		/// <returns>new IEntityFactory2 of the type of this instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetAuditLogEventTypeEntityFactory));
		}

		/// <summary>Adds to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetAuditLogs);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue,
			// after the base class has taken its own entries.
			_budgetAuditLogs = (EntityCollection<BudgetAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the Entity has populated collections.</summary>
		/// <returns> True if the Entity has populated collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _budgetAuditLogs != null;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of bool to signal which collection needs recreation.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The requiredQueue must hold one entry per collection, in the same order the base
			// class and this override enqueue them. Adding a collection means changing this
			// method, the two queue methods above and HasPopulatedMemberEntityCollections
			// together.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EntityCollection<BudgetAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetAuditLogEntityFactory))):null);
		}

		/// <summary>Gets the related data.</summary>
		/// <returns> A Dictionary with per related property name (on DataRelations) an IEnumerable with the related objects</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetAuditLogModule", _budgetAuditLogModule);
			toReturn.Add("BudgetAuditLogs", _budgetAuditLogs);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are static and filled once per type, so every instance shares them.
			// Each field has an empty table, which means no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BamId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _budgetAuditLogModule</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetAuditLogModule(bool signalRelatedEntity, bool resetFKFields)
		{
			// This unhooks the related module and, when asked, tells the module and resets BamId.
			// The field is cleared afterwards in every case.
			this.PerformDesetupSyncRelatedEntity( _budgetAuditLogModule, new PropertyChangedEventHandler( OnBudgetAuditLogModulePropertyChanged ), "BudgetAuditLogModule", StaticBudgetAuditLogEventTypeRelations.BudgetAuditLogModuleEntityUsingBamIdStatic, true, signalRelatedEntity, "BudgetAuditLogEventTypes", resetFKFields, new int[] { (int)BudgetAuditLogEventTypeFieldIndex.BamId } );
			_budgetAuditLogModule = null;
		}

		/// <summary> setups the sync logic for member _budgetAuditLogModule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetAuditLogModule(IEntityCore relatedEntity)
		{
			// The check is by reference, so setting the same module instance again does nothing. A
			// different instance with the same key still goes through a full unhook and rehook.
			if((object)_budgetAuditLogModule!=(object)relatedEntity)
			{
				// The old module is unhooked first, with its FK field reset, so the old module's
				// change events no longer reach this entity.
				DesetupSyncBudgetAuditLogModule(true, true);
				_budgetAuditLogModule = (BudgetAuditLogModuleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetAuditLogModule, new PropertyChangedEventHandler( OnBudgetAuditLogModulePropertyChanged ), "BudgetAuditLogModule", StaticBudgetAuditLogEventTypeRelations.BudgetAuditLogModuleEntityUsingBamIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetAuditLogModulePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetAuditLogEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed in, a fresh set is created, which makes the entity
			// start out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetAuditLogModule</summary>
			public static readonly string BudgetAuditLogModule = "BudgetAuditLogModule";
			/// <summary>Member name BudgetAuditLogs</summary>
			public static readonly string BudgetAuditLogs = "BudgetAuditLogs";
		}
			
		/// <summary>Gets the RelationCollection of all relations allowed from this entity, in feature SelfServicing. This collection can be used to construct paths across relations defined on this entity, including all relations defined on the other end of the relation.</summary>
		public static BudgetAuditLogEventTypeRelations Relations
		{
			// A new relations object is built on every access, so callers never share or change a
			// common instance.
			get	{ return new BudgetAuditLogEventTypeRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Returns a PrefetchPathElement2 object, which represents the relation specified with the parameter 'fieldName'. Related entities collected by the construction of this path are of the type 'BudgetAuditLog'</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetAuditLogs
		{
			get
			{
				// Index 0 is safe here because GetRelationsForField always adds exactly one
				// relation for this field name.
				IEntityRelation relation = (IEntityRelation)BudgetAuditLogEventTypeEntity.GetRelationsForField("BudgetAuditLogs")[0];
				return new PrefetchPathElement2(new EntityCollection<BudgetAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetAuditLogEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEntity, 0, null, null, null, null, "BudgetAuditLogs", RelationType.OneToMany); } 
		}

		/// <summary>Returns a PrefetchPathElement2 object, which represents the relation specified with the parameter 'fieldName'. Related entities collected by the construction of this path are of the type 'BudgetAuditLogModule'</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetAuditLogModule
		{
			get
			{
				IEntityRelation relation = (IEntityRelation)BudgetAuditLogEventTypeEntity.GetRelationsForField("BudgetAuditLogModule")[0];
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetAuditLogModuleEntityFactory))), relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogModuleEntity, 0, null, null, null, null, "BudgetAuditLogModule", RelationType.ManyToOne); } 
		}
		

		/// <summary>Sets the related entity property for custom code</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		partial void OnSetRelatedEntityProperty(string propertyName, IEntityCore entity);


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for databinding purposes</remarks>
		[Browsable(false),XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		

		/// <summary>Gets the custom fields for the type of this entity instance</summary>
		/// <remarks>Mainly for databinding purposes</remarks>
		[Browsable(false),XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the BaeCreatedBy field. </summary>
		public virtual System.String BaeCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeCreatedBy, true); }
			set	{ SetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeCreatedBy, value);}
		}

		/// <summary>Gets or sets the BaeCreatedOn field. </summary>
		public virtual Nullable<System.DateTime> BaeCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeCreatedOn, false); }
			set	{ SetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeCreatedOn, value);}
		}

		/// <summary>Gets or sets the BaeId field. </summary>
		public virtual System.String BaeId
		{
			get { return (System.String)GetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeId, true); }
			set	{ SetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeId, value);}
		}

		/// <summary>Gets or sets the BaeName field. </summary>
		public virtual System.String BaeName
		{
			get { return (System.String)GetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeName, true); }
			set	{ SetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeName, value);}
		}

		/// <summary>Gets or sets the BaeUpdatedBy field. </summary>
		public virtual System.String BaeUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeUpdatedBy, true); }
			set	{ SetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeUpdatedBy, value);}
		}

		/// <summary>Gets or sets the BaeUpdatedOn field. </summary>
		public virtual Nullable<System.DateTime> BaeUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeUpdatedOn, false); }
			set	{ SetValue((int)BudgetAuditLogEventTypeFieldIndex.BaeUpdatedOn, value);}
		}

		/// <summary>Gets or sets the BamId field. </summary>
		public virtual System.String BamId
		{
			get { return (System.String)GetValue((int)BudgetAuditLogEventTypeFieldIndex.BamId, true); }
			set	{ SetValue((int)BudgetAuditLogEventTypeFieldIndex.BamId, value);}
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetAuditLogEventTypeFieldIndex.Rowguid, value);}
		}

		/// <summary>Retrieves the related entity association to the entity BudgetAuditLog using the relation BudgetAuditLogEntity.BudgetAuditLogEventType</summary>
		[TypeContainedAttribute(typeof(BudgetAuditLogEntity))]
		public virtual EntityCollection<BudgetAuditLogEntity> BudgetAuditLogs
		{
			// The collection is created on first access, so reading this property never returns
			// null.
			get	{ return GetOrCreateEntityCollection<BudgetAuditLogEntity, BudgetAuditLogEntityFactory>("BudgetAuditLogEventType", true, false, ref _budgetAuditLogs); }
		}

		/// <summary>Retrieves the related entity association to the entity BudgetAuditLogModule using the relation BudgetAuditLogEventTypeEntity.BudgetAuditLogModule</summary>
		[Browsable(false)]
		public virtual BudgetAuditLogModuleEntity BudgetAuditLogModule
		{
			get { return _budgetAuditLogModule; }
			// During deserialization the module is wired up directly, without the navigator. The
			// navigator would notify the other side while that side's graph may still be only
			// partly built.
			set	{ if(this.IsDeserializing)	{ SetupSyncBudgetAuditLogModule(value);} else { SetSingleRelatedEntityNavigator(value, "BudgetAuditLogEventTypes", "BudgetAuditLogModule", _budgetAuditLogModule, true); } }
		}
		
		/// <summary>Gets the hierarchy type this element is in. Used for prefetch path logic and SelfServicing.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this entity is a subtype, false otherwise. Used for prefetch path logic and SelfServicing.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The hierarchy type of this entity. Used in polymorphic queries</summary>
		[Browsable(false),XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEventTypeEntity; } }

		/// <summary>Calls OnInitialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the validity actually changes, not on every call to
				// ValidateThis.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Method to manually validate an entity </summary>
		public bool ValidateThis()
		{
			// With no rules registered, the loop does nothing, and the result rests only on errors
			// already recorded on the entity.
			foreach (var rule in _validationRules)
			{
				string validateResult = rule.Value();
				if (!string.IsNullOrEmpty(validateResult))
				{
					// Each non-empty message is stored against the field named by the rule key,
					// and the change is raised so bound UI shows it. A rule that returns null or
					// an empty string adds no error. It also does not clear an error already
					// stored for that field.
					SetEntityFieldError(rule.Key, validateResult, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity covers every field error held by the entity, not just errors set by the
			// rules above. An error from SetRelatedEntityFieldError or an earlier failed run keeps
			// the entity invalid until that error is cleared elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by the endings of their names, not by a fixed list. On this
			// entity those are BaeCreatedBy, BaeCreatedOn, BaeUpdatedBy and BaeUpdatedOn. Renaming
			// a field so it no longer ends in one of these suffixes silently drops it from
			// auditing.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new, so an update keeps
				// the original creator and creation time. The Updated fields are written on every
				// save, including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the by-field is left with whatever
						// value it already had. The on-field is still stamped with the time.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time (DateTime.Now), not UTC. Values written from
						// servers in different time zones will not line up.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By default it is false, but can be used to ignore auto audit fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		/// <exception cref="ORMEntityValidationException"></exception>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is visible to auditing and validation.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips all four stamps, including the creation stamps on a
			// new record. The caller then has to supply them itself. Validation and key generation
			// still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules see the final
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. Any failure aborts the save by
			// throwing, so the key-generation step below is never reached for invalid data.
			if (!ValidateThis())
			{
				var vUpmValidationException = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorOnField in DataErrorInfoErrorsPerField)
					{
						vUpmValidationException.Append(Environment.NewLine);
						vUpmValidationException.Append(errorOnField.Value);
					}
				}
				// The message lists one error per line, in the order the dictionary holds them.
				// The entity is passed along so the caller can tell which record was refused.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + vUpmValidationException.ToString(), this);
			}
			// A key is generated only for a new record with a single string primary key that is
			// still null. An empty string is not null, so it is kept as given. Composite keys and
			// non-string keys are left alone.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes on with whatever the database does with a null key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{								
								string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is not checked against the validation rules. It stays until it is removed
			// elsewhere and it blocks every save, because ValidateThis counts all recorded errors.
			SetEntityFieldError(fieldname, result,false);
			OnPropertyChanged(fieldname);
			return;
		}
	}
}
