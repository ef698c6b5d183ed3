using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ExchangeRevalBatchRequest'.<br/><br/></summary>
	[Serializable]
	public class ExchangeRevalBatchRequestEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<ExchangeRevalBatchDetailEntity> _exchangeRevalBatchDetails;
		private InvoiceBatchStatusMasterEntity _invoiceBatchStatusMaster;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ExchangeRevalBatchRequestEntity()
		{
			// Runs once per AppDomain, before any instance is created. Each field gets its own
			// empty property map.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ExchangeRevalBatchRequestEntity() : base("ExchangeRevalBatchRequestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ExchangeRevalBatchRequestEntity(IEntityFields2 fields) : base("ExchangeRevalBatchRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ExchangeRevalBatchRequestEntity</param>
		public ExchangeRevalBatchRequestEntity(IValidator validator) : base("ExchangeRevalBatchRequestEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rbrId">PK value for ExchangeRevalBatchRequest which data should be fetched into this ExchangeRevalBatchRequest object</param>
		public ExchangeRevalBatchRequestEntity(System.String rbrId) : base("ExchangeRevalBatchRequestEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here.
			RbrId = rbrId;
		}

		/// <summary> CTor</summary>
		/// <param name="rbrId">PK value for ExchangeRevalBatchRequest which data should be fetched into this ExchangeRevalBatchRequest object</param>
		/// <param name="validator">The custom validator object for this ExchangeRevalBatchRequestEntity</param>
		public ExchangeRevalBatchRequestEntity(System.String rbrId, IValidator validator) : base("ExchangeRevalBatchRequestEntity")
		{
			InitClassEmpty(validator, null);
			RbrId = rbrId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ExchangeRevalBatchRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips the field initializer, so the rule map is rebuilt here. Any
			// rules registered before serialization are not carried over.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not read back here. This branch
			// must mirror GetObjectData, because both sides read and write the same keys under the
			// same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_exchangeRevalBatchDetails = (EntityCollection<ExchangeRevalBatchDetailEntity>)info.GetValue("_exchangeRevalBatchDetails", typeof(EntityCollection<ExchangeRevalBatchDetailEntity>));
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)info.GetValue("_invoiceBatchStatusMaster", typeof(InvoiceBatchStatusMasterEntity));
				if(_invoiceBatchStatusMaster!=null)
				{
					// Reattaches the save notification on the related status entity, which is lost
					// when the object graph is serialized.
					_invoiceBatchStatusMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only in the non-fast branch, after the related references have been
				// restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Removes the reference to the related entity whose FK field was changed, together with its sync information.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ExchangeRevalBatchRequestFieldIndex)fieldIndex)
			{
				// Changing BsmId by hand disconnects the loaded status entity, so the object
				// reference and the foreign key cannot disagree. FK fields are not reset, because
				// the new value was just set.
				case ExchangeRevalBatchRequestFieldIndex.BsmId:
					DesetupSyncInvoiceBatchStatusMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceBatchStatusMaster":
					InvoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)entity;
					break;
				case "ExchangeRevalBatchDetails":
					// Prefetch results are appended. Duplicates are not checked for here.
					this.ExchangeRevalBatchDetails.Add((ExchangeRevalBatchDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified. The fieldName parameter can be empty or null, in which case an empty relationset has to be returned. If it is specified, it will return the relations for that particular field</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. The fieldName parameter can be empty or null, in which case an empty relationset has to be returned. If it is specified, it will return the relations for that particular field. Static implementation</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceBatchStatusMaster":
					relations.Add(ExchangeRevalBatchRequestEntity.Relations.InvoiceBatchStatusMasterEntityUsingBsmId);
					break;
				case "ExchangeRevalBatchDetails":
					relations.Add(ExchangeRevalBatchRequestEntity.Relations.ExchangeRevalBatchDetailEntityUsingRbrId);
					break;
				default:
					// no relations available.
					break;
			}
			return relations;
		}

		/// <summary>Checks whether a one way relation is there for the propertyname specified</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so a null name defers
					// entirely to the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Is called from within SetRelatedEntity after the entity is set to check whether we have to sync FK fields afterwards. Will sync the related entity's PK field to the FK field in this entity. The related entity has to be persisted.</summary>
		/// <param name="relatedEntity">Entity which was just set as a related entity to this entity.</param>
		/// <param name="fieldName">Name of the field related to the entity specified.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceBatchStatusMaster":
					SetupSyncInvoiceBatchStatusMaster(relatedEntity);
					break;
				case "ExchangeRevalBatchDetails":
					this.ExchangeRevalBatchDetails.Add((ExchangeRevalBatchDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Disconnects the related entity from this entity. Can be used to break two-way object relations</summary>
		/// <param name="relatedEntity">Entity which has to be unset as a related entity from this entity.</param>
		/// <param name="fieldName">Name of the field related to the entity specified.</param>
		/// <param name="signalRelatedEntityManyToOne">When disconnecting from a related entity which has a m:1 relation to this entity, the other entity won't be informed by default. If this flag is set, the otherside is informed about the disconnect.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceBatchStatusMaster":
					// Unsetting clears BsmId as well, since resetFKFields is true.
					DesetupSyncInvoiceBatchStatusMaster(false, true);
					break;
				case "ExchangeRevalBatchDetails":
					PerformRelatedEntityRemoval(this.ExchangeRevalBatchDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with all the entities depending on this entity. This entity is on the One-side of these entities. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one through a single reference. Detail lines are reached
			// through the member collections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the entities this entity depends on. This entity is on the Many-side of these entities. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The status entity sits on the one-side and is saved before this entity when present,
			// so BsmId can be synced from its key.
			if(_invoiceBatchStatusMaster!=null)
			{
				toReturn.Add(_invoiceBatchStatusMaster);
			}
			return toReturn;
		}

		/// <summary>Gets a list with all the collections this entity has.</summary> 
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(ExchangeRevalBatchDetails);
			return toReturn;
		}

		/// <summary>Stores the related entities of this entity in the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty or missing detail collections are written as null to keep the payload
				// small. An entity marked for deletion drops both related references.
				bool serializeDetails = (_exchangeRevalBatchDetails != null) && (_exchangeRevalBatchDetails.Count > 0) && !this.MarkedForDeletion;
				info.AddValue("_exchangeRevalBatchDetails", serializeDetails ? _exchangeRevalBatchDetails : null);
				info.AddValue("_invoiceBatchStatusMaster", !this.MarkedForDeletion ? _invoiceBatchStatusMaster : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entity classes.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ExchangeRevalBatchRequestRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the RelationPredicateBucket property of this object with a FilterBucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoExchangeRevalBatchDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current RbrId. On a new entity whose key is not yet generated,
			// that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ExchangeRevalBatchDetailFields.RbrId, null, ComparisonOperator.Equal, this.RbrId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the RelationPredicateBucket property of this object with a FilterBucket</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBatchStatusMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current BsmId value, not the loaded status entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceBatchStatusMasterFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory object which is the factory for objects of this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ExchangeRevalBatchRequestEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base collections first, then the details
			// collection.
			collectionsQueue.Enqueue(_exchangeRevalBatchDetails);
		}

		/// <summary>Takes the member collections of this entity from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to take the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue.
			_exchangeRevalBatchDetails = (EntityCollection<ExchangeRevalBatchDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has one or more member collections which are set.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated when it exists, even if it is empty.
			toReturn |= _exchangeRevalBatchDetails != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections of this entity, for each one which is marked as required in the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the created collections to.</param>
		/// <param name="requiredQueue">The queue which tells per collection whether it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one required flag per collection. A false flag enqueues null so the
			// positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ExchangeRevalBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ExchangeRevalBatchDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data of this entity, keyed by the name of the navigator.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceBatchStatusMaster", _invoiceBatchStatusMaster);
			toReturn.Add("ExchangeRevalBatchDetails", _exchangeRevalBatchDetails);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the property hashtables for this type and all derived entities.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrpGrniId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrpPurchaseId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrpSalesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastReval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RbrIsCommit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _invoiceBatchStatusMaster</summary>
		private void DesetupSyncInvoiceBatchStatusMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticExchangeRevalBatchRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, signalRelatedEntity, "ExchangeRevalBatchRequests", resetFKFields, new int[] { (int)ExchangeRevalBatchRequestFieldIndex.BsmId } );
			_invoiceBatchStatusMaster = null;
		}

		/// <summary>setups the sync logic for member _invoiceBatchStatusMaster</summary>
		private void SetupSyncInvoiceBatchStatusMaster(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Any other value first unhooks the old
			// entity and resets the foreign key, then hooks up the new one.
			if(_invoiceBatchStatusMaster!=relatedEntity)
			{		
				DesetupSyncInvoiceBatchStatusMaster(true, true);
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceBatchStatusMaster, new PropertyChangedEventHandler( OnInvoiceBatchStatusMasterPropertyChanged ), "InvoiceBatchStatusMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticExchangeRevalBatchRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is receiving notification about a property change in a related entity with name BsmId</summary>
		private void OnInvoiceBatchStatusMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes this entity on creation, by using empty values without creating a transaction. Used by all constructors.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as it is. Only a null one causes new fields to be
			// created.
			Fields = fields ?? CreateFields();
			Validator = validator;

			// Dependency injection runs after Fields and Validator are assigned, so injected code
			// can see them.
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.ExchangeRevalBatchRequestRelations Relations { get { return new RelationClasses.ExchangeRevalBatchRequestRelations();}}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ExchangeRevalBatchDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathExchangeRevalBatchDetails { get { return new PrefetchPathElement2(new EntityCollection<ExchangeRevalBatchDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ExchangeRevalBatchDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ExchangeRevalBatchDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchDetailEntity, 0, null, null, null, null, "ExchangeRevalBatchDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceBatchStatusMaster' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceBatchStatusMaster { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBatchStatusMasterEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceBatchStatusMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, 0, null, null, null, null, "InvoiceBatchStatusMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ExchangeRevalBatchRequestEntity.CustomProperties; } }
		
		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per field a Dictionary with custom properties. If there are no custom properties for any of the fields the porperty will return an empty Dictionary.</summary>
		/// <remarks>Only available at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per field a Dictionary with custom properties. If there are no custom properties for any of the fields the porperty will return an empty Dictionary.</summary>
		/// <remarks>Only available at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ExchangeRevalBatchRequestEntity.FieldsCustomProperties; } }
		
		/// <summary> The BsmId property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.String BsmId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchRequestFieldIndex.BsmId, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.BsmId, value); }
		}

		/// <summary> The CoyType property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.String CoyType
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchRequestFieldIndex.CoyType, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.CoyType, value); }
		}

		/// <summary> The ErpId property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.String ErpId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchRequestFieldIndex.ErpId, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.ErpId, value); }
		}

		/// <summary> The IrpGrniId property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.String IrpGrniId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchRequestFieldIndex.IrpGrniId, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.IrpGrniId, value); }
		}

		/// <summary> The IrpPurchaseId property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.String IrpPurchaseId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchRequestFieldIndex.IrpPurchaseId, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.IrpPurchaseId, value); }
		}

		/// <summary> The IrpSalesId property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.String IrpSalesId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchRequestFieldIndex.IrpSalesId, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.IrpSalesId, value); }
		}

		/// <summary> The LastReval property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.DateTime LastReval
		{
			get { return (System.DateTime)GetValue((int)ExchangeRevalBatchRequestFieldIndex.LastReval, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.LastReval, value); }
		}

		/// <summary> The RbrCreatedBy property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.String RbrCreatedBy
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrCreatedBy, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrCreatedBy, value); }
		}

		/// <summary> The RbrCreatedOn property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.DateTime RbrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrCreatedOn, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrCreatedOn, value); }
		}

		/// <summary> The RbrDescription property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.String RbrDescription
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrDescription, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrDescription, value); }
		}

		/// <summary> The RbrId property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.String RbrId
		{
			get { return (System.String)GetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrId, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrId, value); }
		}

		/// <summary> The RbrIsCommit property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.Boolean RbrIsCommit
		{
			get { return (System.Boolean)GetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrIsCommit, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.RbrIsCommit, value); }
		}

		/// <summary> The Rowguid property of the Entity ExchangeRevalBatchRequest<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ExchangeRevalBatchRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ExchangeRevalBatchRequestFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the related entity of type 'ExchangeRevalBatchDetailEntity' which has to be handled as a collection. Use this property to prefetch related entities of type 'ExchangeRevalBatchDetailEntity'. It will be prefetched using a normal outer-join.</summary>
		/// <remarks>Do not use in Linq queries.</remarks>
		/// <remarks>This property returns the collection associated with this entity. It will lazily load the collection using the TransactionalRetrievalStrategy when the collection is empty. If you don't want this behavior, set the TransactionalRetrievalStrategy first to a non tranasctional strategy (DefaultRetrievalStrategy or directly StrategyToUse) before calling get.</remarks>
		[TypeContainedAttribute(typeof(ExchangeRevalBatchDetailEntity))]
		public virtual EntityCollection<ExchangeRevalBatchDetailEntity> ExchangeRevalBatchDetails
		{
			// Created on first access and lazily loaded when empty, so reading this property can
			// hit the database.
			get { return GetOrCreateEntityCollection<ExchangeRevalBatchDetailEntity, ExchangeRevalBatchDetailEntityFactory>("ExchangeRevalBatchRequest", true, false, ref _exchangeRevalBatchDetails); }
		}
		
		/// <summary> Gets / sets related entity of type 'InvoiceBatchStatusMasterEntity' which has to be handled as an entity. Use this property to prefetch related entities of type 'InvoiceBatchStatusMasterEntity'. It will be prefetched using a normal outer-join.</summary>
		/// <remarks>Do not use in Linq queries.</remarks>
		/// <remarks>This property returns the current related entity associated with this entity. It will lazily load the related entity using the TransactionalRetrievalStrategy if the current value is a null reference. If you don't want this behavior, set the TransactionalRetrievalStrategy first to a non tranasctional strategy (DefaultRetrievalStrategy or directly StrategyToUse) before calling get.</remarks>
		[Browsable(false)]
		public virtual InvoiceBatchStatusMasterEntity InvoiceBatchStatusMaster
		{
			get	{ return _invoiceBatchStatusMaster; }
			set
			{
				// While deserializing, the sync is wired directly, because the navigator path
				// would signal the other side, which may not be fully rebuilt yet.
				if(IsDeserializing)
				{
					SetupSyncInvoiceBatchStatusMaster(value);
				}
				else
				{
					// Outside deserialization, assigning also updates the
					// ExchangeRevalBatchRequests collection on the status entity, keeping both
					// sides in step.
					SetSingleRelatedEntityNavigator(value, "ExchangeRevalBatchRequests", "InvoiceBatchStatusMaster", _invoiceBatchStatusMaster, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of this entity instance, as a numeric value (containing the value of the enum of this entity). </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ExchangeRevalBatchRequestEntity; } }

		#endregion
		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message as a field error, raising
		/// PropertyChanged for that field. Fields whose rule now passes do not get their earlier
		/// error cleared here. The entity is valid only when no field errors remain, whichever way
		/// they were set. With no rules registered, only errors set from elsewhere make it invalid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var keyValuePair in _validationRules)
			{
				string errorMsg = keyValuePair.Value();
				if (!string.IsNullOrEmpty(errorMsg))
				{
					SetEntityFieldError(keyValuePair.Key, errorMsg, false);
					OnPropertyChanged(keyValuePair.Key);
				}
			}

			// A null or empty error map both count as valid. Assigning IsValidEntity raises
			// ValidationChanged only when the value actually flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Matches audit columns by name suffix over every field. Created* fields are stamped only
		/// while the entity is new, so an update never overwrites them. Updated* fields are stamped
		/// on every save. This entity has RbrCreatedBy and RbrCreatedOn but no Updated* fields, so
		/// an update stamps nothing.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on each save through the global service locator. A locator with no
			// IContextUserService registered makes the save fail before validation runs.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place rather than
						// clearing it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
        /// Gets or sets auto-auditing functionality. Set true to prevent functionality to retain existing Updated By and Updated On field values
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: audit fields are stamped first, then the entity is validated, and
		/// only then is a string key generated. A validation failure throws before any key is
		/// assigned, so a rejected new entity keeps a null key and the same instance can be saved
		/// again after it is corrected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any rule that returns a non-empty message stops the save with an
			// ORMEntityValidationException. The message lists every field error on its own line,
			// including errors set earlier through SetRelatedEntityFieldError.
			if (!ValidateThis())
			{
				var foundErrors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						foundErrors.Append(Environment.NewLine);
						foundErrors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + foundErrors.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, where
			// that field is a string and is still null. A key set by the caller, including an
			// empty string, is kept as it is.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//create pk generation only if the PK field is not set
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKey = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it uses the standard
							// identifier format. When it returns false the key stays null and the
							// save goes ahead without one.
							if (primaryKey.IsEvraToStandardIdentifier(this))
							{
								string newPKValue = primaryKey.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPKValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error coming from outside the rules. It stays in place until cleared and
		/// makes the next ValidateThis and save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		public static class MemberNames
		{
			public static readonly string InvoiceBatchStatusMaster = "InvoiceBatchStatusMaster";
			public static readonly string ExchangeRevalBatchDetails = "ExchangeRevalBatchDetails";
		}
	}
}
