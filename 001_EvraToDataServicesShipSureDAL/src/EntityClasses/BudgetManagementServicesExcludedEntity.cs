///////////////////////////////////////////////////////////////////////////////////////////////////
//    This is hand-crafted code. It is the implementation and specific logic for 
// the EntityClasses that stores the entities of the corresponding table.
///////////////////////////////////////////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetManagementServicesExcluded'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetManagementServicesExcludedEntity : CommonEntityBase
	{
		private BudgetBidRequestEntity _budgetBidRequest;
		private RalriRiaServiceEntity _ralriRiaService;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		
		#region Class Member Declarations
        private bool _isValid;
		#endregion

	
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is called.</summary>
		static BudgetManagementServicesExcludedEntity()
		{
			// The static dictionaries are built once per type, before any instance exists. Each
			// field gets an empty property map.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public BudgetManagementServicesExcludedEntity():base("BudgetManagementServicesExcludedEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fieldcollection to use for initialization</param>
		public BudgetManagementServicesExcludedEntity(IEntityFields2 fields):base("BudgetManagementServicesExcludedEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetManagementServicesExcludedEntity</param>
		public BudgetManagementServicesExcludedEntity(IValidator validator):base("BudgetManagementServicesExcludedEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="gseId">PK value for BudgetManagementServicesExcluded which data should be fetched into this BudgetManagementServicesExcluded object</param>
		public BudgetManagementServicesExcludedEntity(System.String gseId):base("BudgetManagementServicesExcludedEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch. The entity stays new until an adapter
			// fetches it.
			this.GseId = gseId;
		}
		/// <summary> CTor</summary>
		/// <param name="gseId">PK value for BudgetManagementServicesExcluded which data should be fetched into this BudgetManagementServicesExcluded object</param>
		/// <param name="validator">The custom validator object for this BudgetManagementServicesExcludedEntity</param>
		public BudgetManagementServicesExcludedEntity(System.String gseId, IValidator validator):base("BudgetManagementServicesExcludedEntity")
		{
			InitClassEmpty(validator, null);
			this.GseId = gseId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetManagementServicesExcludedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization, related entities are not written by GetObjectData. The
			// constructor therefore returns before reading them and before FixupDeserialization.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			
			_budgetBidRequest = (BudgetBidRequestEntity)info.GetValue("_budgetBidRequest", typeof(BudgetBidRequestEntity));
			if(_budgetBidRequest!=null)
			{
				// Resubscribing to AfterSave lets this entity react when a related entity is saved
				// after deserialization, the same as when it was linked before serialization.
				_budgetBidRequest.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_ralriRiaService = (RalriRiaServiceEntity)info.GetValue("_ralriRiaService", typeof(RalriRiaServiceEntity));
			if(_ralriRiaService!=null)
			{
				_ralriRiaService.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		
		/// <summary>Performs the desync setup when a FK field value has been changed. The related entity object will be dereferenced, without reference counting/ cascading effects.</summary>
		/// <param name="fieldIndex">Index of the field which value has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The FK value has already changed, so the related object is dropped without resetting
			// BidId or VmsId again. The related side is told to remove this entity from its
			// collection.
			switch((BudgetManagementServicesExcludedFieldIndex)fieldIndex)
			{
				case BudgetManagementServicesExcludedFieldIndex.BidId:
					DesetupSyncBudgetBidRequest(true, false);
					break;
				case BudgetManagementServicesExcludedFieldIndex.VmsId:
					DesetupSyncRalriRiaService(true, false);
					break;
				default:
					{
						base.PerformDesyncSetupFKFieldChange(fieldIndex);
						break;
					}
			}
		}

		/// <inheritdocs/>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBidRequest":
					this.BudgetBidRequest = (BudgetBidRequestEntity)entity;
					break;
				case "RalriRiaService":
					this.RalriRiaService = (RalriRiaServiceEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <inheritdocs/>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <inheritdocs/>
		internal static RelationCollection GetRelationsForField(System.String fieldName)
		{
			// Unknown names return an empty collection instead of throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBidRequest":
					toReturn.Add(BudgetManagementServicesExcludedEntity.Relations.BudgetBidRequestEntityUsingBidId);
					break;
				case "RalriRiaService":
					toReturn.Add(BudgetManagementServicesExcludedEntity.Relations.RalriRiaServiceEntityUsingVmsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdocs/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfSetRelations = 0;
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <inheritdocs/>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBidRequest":
					SetupSyncBudgetBidRequest(relatedEntity);
					break;
				case "RalriRiaService":
					SetupSyncRalriRiaService(relatedEntity);
					break;
				default:
					break;
			}
		}
				
		/// <inheritdocs/>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBidRequest":
					// This call comes from the related side, so that side is not signalled back,
					// which prevents a loop. The FK field is reset because the link is gone.
					DesetupSyncBudgetBidRequest(false, true);
					break;
				case "RalriRiaService":
					DesetupSyncRalriRiaService(false, true);
					break;
				default:
					break;
			}
		}

		/// <inheritdocs/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity takes its FK from this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Get the list of dependent entities of this entity.</summary>
		/// <returns>List with entities which depend on this entity instance, entities in the list will have their FK field(s) set to the PK value of this entity instance when saving.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The returned entities are those this entity takes FK values from. They are saved
			// before this one so their keys can flow into BidId and VmsId.
			if(_budgetBidRequest!=null)
			{
				toReturn.Add(_budgetBidRequest);
			}
			if(_ralriRiaService!=null)
			{
				toReturn.Add(_ralriRiaService);
			}

			return toReturn;
		}
		
		/// <summary>
		/// Gets a list of all entity collections stored as member variables in this entity. This method is used by e.g. prefetch path logic.
		/// </summary>
		/// <returns>List with IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no collection members; relations are only many-to-one.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		

		/// <summary> Gets the info object for serialization of the object graph.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with a row about to be removed.
				info.AddValue("_budgetBidRequest", (!this.MarkedForDeletion?_budgetBidRequest:null));
				info.AddValue("_ralriRiaService", (!this.MarkedForDeletion?_ralriRiaService:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns all relations of this entity (excluding recursive relations to self)</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
        {
            return (new BudgetManagementServicesExcludedRelations()).GetAllRelations();
        }

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequest()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current BidId value. If BidId is null, the comparison holds no
			// real key value and matches no real bid request.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)BudgetBidRequestFields.BidId, null, ComparisonOperator.Equal, this.BidId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRalriRiaService()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)RalriRiaServiceFields.VmsId, null, ComparisonOperator.Equal, this.VmsId));
			return bucket;
		}
		

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetManagementServicesExcludedEntityFactory));
		}
		
		/// <summary>Adds the member collections of this entity to the collectionsQueue, which will be recursed by the serializer.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collectionsQueue and assigns it to the appropriate member collection.</summary>
		/// <param name="collectionsQueue">The queue with collections to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has datacontractmember entity collections which are filled</summary>
		/// <returns>true if the entity has filled datacontract member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections()
				;
		}
		

		/// <summary>Creates the member collections needed for deserialziation, for the member collections which are dataconctract serialized in this entity</summary>
		/// <param name="collectionsQueue">The queue to enqueue the empty collections into</param>
		/// <param name="requiredQueue">The queue to enqueue the required flags of the collections into, which goes hand in hand with the collections supplied as the first argument.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		/// <inheritdoc/>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBidRequest", _budgetBidRequest);
			toReturn.Add("RalriRiaService", _ralriRiaService);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GseCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GseCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GseId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GseUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GseUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmsId", fieldHashtable);
		}
	
		/// <summary> Removes the sync logic for member _budgetBidRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBidRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetBidRequest, new PropertyChangedEventHandler( OnBudgetBidRequestPropertyChanged ), "BudgetBidRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetManagementServicesExcludedRelations.BudgetBidRequestEntityUsingBidIdStatic, true, signalRelatedEntity, "BudgetManagementServicesExcludeds", resetFKFields, new int[] { (int)BudgetManagementServicesExcludedFieldIndex.BidId } );		
			_budgetBidRequest = null;
		}

		/// <summary> setups the sync logic for member _budgetBidRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBidRequest(IEntityCore relatedEntity)
		{
			// Assigning the same instance does nothing. Otherwise the old entity is detached
			// first, with its FK reset and its collection updated, before the new one is wired up.
			if(_budgetBidRequest!=relatedEntity)
			{		
				DesetupSyncBudgetBidRequest(true, true);
				_budgetBidRequest = (BudgetBidRequestEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetBidRequest, new PropertyChangedEventHandler( OnBudgetBidRequestPropertyChanged ), "BudgetBidRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetManagementServicesExcludedRelations.BudgetBidRequestEntityUsingBidIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entity BudgetBidRequest</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed args</param>
		private void OnBudgetBidRequestPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ralriRiaService</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRalriRiaService(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ralriRiaService, new PropertyChangedEventHandler( OnRalriRiaServicePropertyChanged ), "RalriRiaService", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetManagementServicesExcludedRelations.RalriRiaServiceEntityUsingVmsIdStatic, true, signalRelatedEntity, "BudgetManagementServicesExcludeds", resetFKFields, new int[] { (int)BudgetManagementServicesExcludedFieldIndex.VmsId } );		
			_ralriRiaService = null;
		}

		/// <summary> setups the sync logic for member _ralriRiaService</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRalriRiaService(IEntityCore relatedEntity)
		{
			if(_ralriRiaService!=relatedEntity)
			{		
				DesetupSyncRalriRiaService(true, true);
				_ralriRiaService = (RalriRiaServiceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ralriRiaService, new PropertyChangedEventHandler( OnRalriRiaServicePropertyChanged ), "RalriRiaService", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetManagementServicesExcludedRelations.RalriRiaServiceEntityUsingVmsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entity RalriRiaService</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed args</param>
		private void OnRalriRiaServicePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetManagementServicesExcludedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before InitClassMembers runs, because dependency injection and
			// hooks may read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
	InitClassMembers();

			OnInitialized();
		}

		#region Custom Entity code

		/// <summary>Gets an instance of the RelationCollection which contains all relations the BudgetManagementServicesExcludedEntity object has with other entities.</summary>
		public static BudgetManagementServicesExcludedRelations Relations
		{
			// A new relations object is created on every access. Callers should not rely on
			// getting the same instance twice.
			get	{ return new BudgetManagementServicesExcludedRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets a PrefetchPathElement2 object, which contains the information needed to prefetch related entities of type 'BudgetBidRequestEntity' for this entity.</summary>
		/// <returns>Ready to use PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequest
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// "BudgetBidRequest".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetManagementServicesExcludedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a PrefetchPathElement2 object, which contains the information needed to prefetch related entities of type 'RalriRiaServiceEntity' for this entity.</summary>
		/// <returns>Ready to use PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathRalriRiaService
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// "RalriRiaService".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RalriRiaServiceEntityFactory))), (IEntityRelation)GetRelationsForField("RalriRiaService")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetManagementServicesExcludedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RalriRiaServiceEntity, 0, null, null, null, null, "RalriRiaService", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
        protected  override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return BudgetManagementServicesExcludedEntity.CustomProperties;}
        }

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
        protected  override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return BudgetManagementServicesExcludedEntity.FieldsCustomProperties;}
        }

		/// <summary> The BidId property of the Entity BudgetManagementServicesExcluded</summary>
		public virtual System.String BidId
		{
			get { return (System.String)GetValue((int)BudgetManagementServicesExcludedFieldIndex.BidId, true); }
			set	{ SetValue((int)BudgetManagementServicesExcludedFieldIndex.BidId, value); }
		}

		/// <summary> The GseCreatedBy property of the Entity BudgetManagementServicesExcluded</summary>
		public virtual System.String GseCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetManagementServicesExcludedFieldIndex.GseCreatedBy, true); }
			set	{ SetValue((int)BudgetManagementServicesExcludedFieldIndex.GseCreatedBy, value); }
		}

		/// <summary> The GseCreatedOn property of the Entity BudgetManagementServicesExcluded</summary>
		public virtual Nullable<System.DateTime> GseCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetManagementServicesExcludedFieldIndex.GseCreatedOn, false); }
			set	{ SetValue((int)BudgetManagementServicesExcludedFieldIndex.GseCreatedOn, value); }
		}

		/// <summary> The GseId property of the Entity BudgetManagementServicesExcluded</summary>
		public virtual System.String GseId
		{
			get { return (System.String)GetValue((int)BudgetManagementServicesExcludedFieldIndex.GseId, true); }
			set	{ SetValue((int)BudgetManagementServicesExcludedFieldIndex.GseId, value); }
		}

		/// <summary> The GseUpdatedBy property of the Entity BudgetManagementServicesExcluded</summary>
		public virtual System.String GseUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetManagementServicesExcludedFieldIndex.GseUpdatedBy, true); }
			set	{ SetValue((int)BudgetManagementServicesExcludedFieldIndex.GseUpdatedBy, value); }
		}

		/// <summary> The GseUpdatedOn property of the Entity BudgetManagementServicesExcluded</summary>
		public virtual Nullable<System.DateTime> GseUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetManagementServicesExcludedFieldIndex.GseUpdatedOn, false); }
			set	{ SetValue((int)BudgetManagementServicesExcludedFieldIndex.GseUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetManagementServicesExcluded</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetManagementServicesExcludedFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetManagementServicesExcludedFieldIndex.Rowguid, value); }
		}

		/// <summary> The VmsId property of the Entity BudgetManagementServicesExcluded</summary>
		public virtual System.String VmsId
		{
			get { return (System.String)GetValue((int)BudgetManagementServicesExcludedFieldIndex.VmsId, true); }
			set	{ SetValue((int)BudgetManagementServicesExcludedFieldIndex.VmsId, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetBidRequestEntity'.</summary>
		[Browsable(false)]
		public virtual BudgetBidRequestEntity BudgetBidRequest
		{
			get { return _budgetBidRequest; }
			set
			{
				// During deserialization the graph is rebuilt directly, without navigator side
				// effects such as adding this entity to the related collection again.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBidRequest(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides consistent: it sets
					// BidId and adds this entity to the related entity's
					// BudgetManagementServicesExcludeds collection.
					SetSingleRelatedEntityNavigator(value, "BudgetManagementServicesExcludeds", "BudgetBidRequest", _budgetBidRequest, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RalriRiaServiceEntity'.</summary>
		[Browsable(false)]
		public virtual RalriRiaServiceEntity RalriRiaService
		{
			get { return _ralriRiaService; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRalriRiaService(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetManagementServicesExcludeds", "RalriRiaService", _ralriRiaService, true); 
				}
			}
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
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetManagementServicesExcludedEntity; }
		}

		#endregion
		

		#region Included Code

		/// <summary> OnInitialized override</summary>
		protected override void OnInitialized()
		{
            base.OnInitialized();
		}

        #region Element Changed Event
        /// <summary>
        /// Event raised when an element is changed.
        /// </summary>
        public event EventHandler ValidationChanged;
        #endregion

        #region ValidateThis Handling
        /// <summary>
        /// Determines whether the entity is valid, based upon validation rules.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes. Validating twice with the
                // same outcome raises it once.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (this.ValidationChanged != null) { this.ValidationChanged(this, EventArgs.Empty); } 
                }
            }
        }

        /// <summary>
        /// Validates the object's basic element using the validation rules.
        /// </summary> 
        public bool ValidateThis()
        {
            // Each rule returns null or empty when its field is valid. Any other string is stored
            // as that field's error, and the field is reported as changed so bound views refresh.
            foreach (var rule in _validationRules)
            {
                var errorMessage = rule.Value();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    this.SetEntityFieldError(rule.Key, errorMessage, false);
                    // Raising the change after setting the error makes data-bound controls show it
                    // right away.
                    this.OnPropertyChanged(rule.Key);
                }
            }
            // Validity depends on all field errors held by the entity, not just those set by the
            // rule loop above. Errors are never cleared here, so an error set earlier keeps the
            // entity invalid until the base class removes it.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        #endregion

        #region AutoFilling Properties
        /// <summary>
        /// AutoFilling Properties of an entity is implemented here.
        /// </summary>
        private void SetAuditFields()
        {
            // Fields are matched by name suffix, so GseCreatedBy, GseCreatedOn, GseUpdatedBy and
            // GseUpdatedOn are all filled without naming them directly.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Creator fields are written only on the first save. Later saves change only the
                // updater fields.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the field keeps its existing value,
                        // which may be null.
                        if (contextUserService.GetCurrentUser().UserId != null) { this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. The created and updated
                        // stamps of a new entity are read separately, so they can differ slightly.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }    
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null) { this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

            }
        }

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields entirely. The caller must then set
        /// the audit values itself, and validation still runs.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Dynamically fills in the values of fields that exist in the entity based on the list of fieldnames to auto-populate.
            if (!this.ByPassAutoAuditing) { SetAuditFields(); } 

            // Validate the object
            if (!this.ValidateThis())
            {
                // Every field error is joined into the exception message, one per line, including
                // errors set outside the rules through SetRelatedEntityFieldError.
                var errors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

             
            // A key is generated only when every condition holds: the entity is new, the key has
            // exactly one field, that field is a string, it has no value yet, and the generator
            // accepts this entity. A composite key, a non-string key or a key set by the caller is
            // left untouched.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof (String))
                    {
                        // A key already set by the caller is kept. Only a null value triggers
                        // generation.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var result = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = result;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code, such as checks on related entities, attach an error to a field of
        /// this entity. That error then blocks the next save through ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion


        public static class MemberNames
        {
            /// <summary>Member name BudgetBidRequest</summary>
            public static readonly string BudgetBidRequest = "BudgetBidRequest";
            /// <summary>Member name RalriRiaService</summary>
            public static readonly string RalriRiaService = "RalriRiaService";

        }
    }
}
