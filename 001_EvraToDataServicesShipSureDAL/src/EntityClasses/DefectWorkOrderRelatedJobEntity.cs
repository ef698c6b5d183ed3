namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	
	/// <summary>
	/// Entity class which represents the entity 'DefectWorkOrderRelatedJob'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class DefectWorkOrderRelatedJobEntity : CommonEntityBase
	{
		private DefectWorkOrderEntity _defectWorkOrder;
		private WorkOrderEntity _workOrder;
		private WorkOrderHistoryEntity _workOrderHistory;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		/// <summary>
		/// Every instance starts as invalid until ValidateThis runs, no matter what its field
		/// values are.
		/// </summary>
		private bool _isValid = false;
		/// <summary>
		/// This dictionary maps a field name to a rule that returns an error text, or null or empty
		/// when the field passes. Nothing in this class adds rules, so it stays empty unless rules
		/// are added somewhere else.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();

		#region Class Constructor

		/// <summary> 
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed. 
		/// </summary>
		static DefectWorkOrderRelatedJobEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
	
		/// <summary> CTor</summary>
		public DefectWorkOrderRelatedJobEntity() : base("DefectWorkOrderRelatedJobEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectWorkOrderRelatedJobEntity(IEntityFields2 fields) : base("DefectWorkOrderRelatedJobEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectWorkOrderRelatedJobEntity</param>
		public DefectWorkOrderRelatedJobEntity(IValidator validator) : base("DefectWorkOrderRelatedJobEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="dwrId">PK value for DefectWorkOrderRelatedJob which data should be fetched into this DefectWorkOrderRelatedJob object</param>
		public DefectWorkOrderRelatedJobEntity(System.String dwrId) : base("DefectWorkOrderRelatedJobEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched here, so the other fields stay
			// empty until an adapter fills them.
			this.DwrId = dwrId;
		}

		/// <summary> CTor</summary>
		/// <param name="dwrId">PK value for DefectWorkOrderRelatedJob which data should be fetched into this DefectWorkOrderRelatedJob object</param>
		/// <param name="validator">The custom validator object for this DefectWorkOrderRelatedJobEntity</param>
		public DefectWorkOrderRelatedJobEntity(System.String dwrId, IValidator validator) : base("DefectWorkOrderRelatedJobEntity")
		{
			InitClassEmpty(validator, null);
			this.DwrId = dwrId;
		}
		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectWorkOrderRelatedJobEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization does not run field initializers, so the rule dictionary has to be
			// created again here.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization, the related entities are neither read here nor written in
			// GetObjectData. The two sides must use the same setting, or the info.GetValue names
			// will not be found.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				if(this._defectWorkOrder!=null)
				{
					// Rewire the AfterSave handler on each restored related entity, because event
					// subscriptions do not survive serialization.
					this._defectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._workOrder = (WorkOrderEntity)info.GetValue("_workOrder", typeof(WorkOrderEntity));
				if(this._workOrder!=null)
				{
					this._workOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(this._workOrderHistory!=null)
				{
					this._workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>
		/// Changing a foreign key field directly breaks the link to the matching related object.
		/// The related entity is told to drop this one, while the foreign key field keeps its new
		/// value.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DefectWorkOrderRelatedJobFieldIndex)fieldIndex)
			{
				case DefectWorkOrderRelatedJobFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;
				case DefectWorkOrderRelatedJobFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				case DefectWorkOrderRelatedJobFieldIndex.PwoId:
					DesetupSyncWorkOrder(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectWorkOrder":
					this.DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				case "WorkOrder":
					this.WorkOrder = (WorkOrderEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception. The prefetch
			// paths index element 0, so they would fail if a name stopped matching here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DefectWorkOrder":
					toReturn.Add(Relations.DefectWorkOrderEntityUsingDwoId);
					break;
				case "WorkOrder":
					toReturn.Add(Relations.WorkOrderEntityUsingPwoId);
					break;
				case "WorkOrderHistory":
					toReturn.Add(Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
			}
			return toReturn;
		}
		


		protected override bool CheckOneWayRelations(string propertyName)
		{
			int num = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the answer always comes from the
					// base class.
					return ((num > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				case "WorkOrder":
					SetupSyncWorkOrder(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;

				default:
					break;
			}
		}
		/// <summary>
		/// When the related side removes this entity, the foreign key field is reset as well, but
		/// the related entity is not signalled back. This keeps the two sides from calling each
		/// other in a loop.
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DefectWorkOrder":
					DesetupSyncDefectWorkOrder(false, true);
					break;
				case "WorkOrder":
					DesetupSyncWorkOrder(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				default:
					break;
			}
		}

		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>
		/// All three related entities are on the primary key side of their relations, so they are
		/// saved before this entity, and their keys are copied into DwoId, PwoId and PwhId.
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._defectWorkOrder!=null)
			{
				toReturn.Add(this._defectWorkOrder);
			}
			if(this._workOrder!=null)
			{
				toReturn.Add(this._workOrder);
			}
			if(this._workOrderHistory!=null)
			{
				toReturn.Add(this._workOrderHistory);
			}
			return toReturn;
		}

		/// <summary>Gets the member collections of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// deserializing it brings back no links.
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
				info.AddValue("_workOrder", (!this.MarkedForDeletion?_workOrder:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the DefectWorkOrderRelatedJob entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectWorkOrderRelatedJobRelations().GetAllRelations();
		}

		/// <summary>Returns the relation info for the DefectWorkOrder navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(DefectWorkOrderFields.DwoId == this.DwoId);
			return toReturn;
		}

		/// <summary>Returns the relation info for the WorkOrder navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrder()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(WorkOrderFields.PwoId == this.PwoId);
			return toReturn;
		}

		/// <summary>Returns the relation info for the WorkOrderHistory navigator</summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(WorkOrderHistoryFields.PwhId == this.PwhId);
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new Entity instances for this entity. </summary>
		/// <returns>A newly created IEntityFactory2 instance.</returns>
		/// <remarks>Used by sibling entities to create siblings of this type.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRelatedJobEntityFactory));
		}




		/// <summary> Adds the member collections of this entity to the queue passed in, it's the caller's responsibility to call Fetch on the collections in the right order.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from the queue passed in.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has any populated member entity collections, following the back relations. Mainly used for prefetch behavior</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the collections referenced in this Entity.</summary>
		/// <param name="collectionsQueue">The collections to add to the queue.</param>
		/// <param name="requiredQueue">The collections which are required by this entity (not the owner of this entity)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data of this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectWorkOrder", this._defectWorkOrder);
			toReturn.Add("WorkOrder", this._workOrder);
			toReturn.Add("WorkOrderHistory", this._workOrderHistory);
			return toReturn;
		}
	

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table, so lookups by field name find an entry.
			// Adding a field to the entity needs a matching entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwrReported", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _defectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelatedJobRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectWorkOrderRelatedJobs", resetFKFields, new int[] { (int)DefectWorkOrderRelatedJobFieldIndex.DwoId } );
			this._defectWorkOrder = null;
		}
		
		/// <summary>setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first drops the
			// old link, and its foreign key, before the new one is wired up.
			if(_defectWorkOrder!=relatedEntity)
			{		
				DesetupSyncDefectWorkOrder(true, true);
				this._defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelatedJobRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were set up using INotifyPropertyChanged from the member _defectWorkOrder</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnDefectWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{ 
				default:
					break;
			} 
		}

		/// <summary>Removes the sync logic for member _workOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelatedJobRelations.WorkOrderEntityUsingPwoIdStatic, true, signalRelatedEntity, "DefectWorkOrderRelatedJobs", resetFKFields, new int[] { (int)DefectWorkOrderRelatedJobFieldIndex.PwoId } );
			this._workOrder = null;
		}
		
		/// <summary>setups the sync logic for member _workOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrder(IEntityCore relatedEntity)
		{
			if(_workOrder!=relatedEntity)
			{		
				DesetupSyncWorkOrder(true, true);
				this._workOrder = (WorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelatedJobRelations.WorkOrderEntityUsingPwoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were set up using INotifyPropertyChanged from the member _workOrder</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{ 
				default:
					break;
			} 
		}

		/// <summary>Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelatedJobRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "DefectWorkOrderRelatedJobs", resetFKFields, new int[] { (int)DefectWorkOrderRelatedJobFieldIndex.PwhId } );
			this._workOrderHistory = null;
		}
		
		/// <summary>setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory!=relatedEntity)
			{		
				DesetupSyncWorkOrderHistory(true, true);
				this._workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelatedJobRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were set up using INotifyPropertyChanged from the member _workOrderHistory</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnWorkOrderHistoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{ 
				default:
					break;
			} 
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When a caller passes in a field set, it is used as is and no fresh fields are
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			
			OnInitialized();
		}
		
		/// <summary>Gets the singleton instance of the DefectWorkOrderRelatedJobRelations relations class.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectWorkOrderRelatedJobRelations Relations
		{
			// Each access returns a new relations object, not a shared one.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectWorkOrderRelatedJobRelations(); }
		}
	
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
	
		/// <summary>Gets the IPrefetchPathElement2 object which represents the same named property in the language.
		/// This method is better to use than the property using a string, because it's statically type safe for the to target assembly of this prefetch path element.</summary>
		/// <returns>the IPrefetchPathElement2 instance to pass to another entity's services or when fetching</returns>/// <remarks>This method will create a new instance every time it's called.</remarks>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder
		{
			// The target collection and relation are built fresh on each access. Index 0 relies on
			// GetRelationsForField returning exactly one relation for this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderRelatedJobEntity, (int)ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the IPrefetchPathElement2 object which represents the same named property in the language.
		/// This method is better to use than the property using a string, because it's statically type safe for the to target assembly of this prefetch path element.</summary>
		/// <returns>the IPrefetchPathElement2 instance to pass to another entity's services or when fetching</returns>/// <remarks>This method will create a new instance every time it's called.</remarks>
		public static IPrefetchPathElement2 PrefetchPathWorkOrder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrder")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderRelatedJobEntity, (int)ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the IPrefetchPathElement2 object which represents the same named property in the language.
		/// This method is better to use than the property using a string, because it's statically type safe for the to target assembly of this prefetch path element.</summary>
		/// <returns>the IPrefetchPathElement2 instance to pass to another entity's services or when fetching</returns>/// <remarks>This method will create a new instance every time it's called.</remarks>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)ShipSure.DAL.EntityType.DefectWorkOrderRelatedJobEntity, (int)ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the DwoId field.</summary>
		public virtual System.String DwoId
		{
			// Reading a string field of a new entity that was never set gives null.
			get { return (System.String)GetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwoId, value);	}
		}

		/// <summary>Gets / sets the value of the DwrDeleted field.</summary>
		public virtual System.Nullable<System.Boolean> DwrDeleted
		{
			// These flags are read without a default, so an unset value comes back as null, not
			// false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrDeleted, false); }
			set	{ SetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrDeleted, value);	}
		}

		/// <summary>Gets / sets the value of the DwrId field.</summary>
		public virtual System.String DwrId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrId, true); }
			set	{ SetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrId, value);	}
		}

		/// <summary>Gets / sets the value of the DwrReported field.</summary>
		public virtual System.Nullable<System.Boolean> DwrReported
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrReported, false); }
			set	{ SetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrReported, value);	}
		}

		/// <summary>Gets / sets the value of the DwrUpdatedBy field.</summary>
		public virtual System.String DwrUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrUpdatedBy, true); }
			set	{ SetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrUpdatedBy, value);	}
		}

		/// <summary>Gets / sets the value of the DwrUpdatedOn field.</summary>
		public virtual System.DateTime DwrUpdatedOn
		{
			// With the default applied, an unset DwrUpdatedOn reads as the type's default value,
			// not null, until auditing sets it on save.
			get { return (System.DateTime)GetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrUpdatedOn, true); }
			set	{ SetValue((int)DefectWorkOrderRelatedJobFieldIndex.DwrUpdatedOn, value);	}
		}

		/// <summary>Gets / sets the value of the PwhId field.</summary>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRelatedJobFieldIndex.PwhId, true); }
			set	{ SetValue((int)DefectWorkOrderRelatedJobFieldIndex.PwhId, value);	}
		}

		/// <summary>Gets / sets the value of the PwoId field.</summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderRelatedJobFieldIndex.PwoId, true); }
			set	{ SetValue((int)DefectWorkOrderRelatedJobFieldIndex.PwoId, value);	}
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectWorkOrderRelatedJobFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectWorkOrderRelatedJobFieldIndex.Rowguid, value);	}
		}


		/// <summary>Represents the navigator to the related entity of type 'DefectWorkOrderEntity'.<br/><br/></summary>
		/// <returns>Instance of entity of type 'DefectWorkOrderEntity'</returns>
		[Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get { return _defectWorkOrder; }
			// During deserialization, sync is wired directly, without going through the navigator,
			// so the related entity's collection is not changed while the object graph is still
			// being rebuilt.
			set { if(base.IsDeserializing) { SetupSyncDefectWorkOrder(value); } else { SetSingleRelatedEntityNavigator(value, "DefectWorkOrderRelatedJobs", "DefectWorkOrder", _defectWorkOrder, true); } }
		}

		/// <summary>Represents the navigator to the related entity of type 'WorkOrderEntity'.<br/><br/></summary>
		/// <returns>Instance of entity of type 'WorkOrderEntity'</returns>
		[Browsable(false)]
		public virtual WorkOrderEntity WorkOrder
		{
			get { return _workOrder; }
			set { if(base.IsDeserializing) { SetupSyncWorkOrder(value); } else { SetSingleRelatedEntityNavigator(value, "DefectWorkOrderRelatedJobs", "WorkOrder", _workOrder, true); } }
		}

		/// <summary>Represents the navigator to the related entity of type 'WorkOrderHistoryEntity'.<br/><br/></summary>
		/// <returns>Instance of entity of type 'WorkOrderHistoryEntity'</returns>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get { return _workOrderHistory; }
			set { if(base.IsDeserializing) { SetupSyncWorkOrderHistory(value); } else { SetSingleRelatedEntityNavigator(value, "DefectWorkOrderRelatedJobs", "WorkOrderHistory", _workOrderHistory, true); } }
		}
	
		/// <summary>Returns the hierarchy of this entity. use only for read operations, not for setting values.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the field index/entity type in an untyped manner</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)ShipSure.DAL.EntityType.DefectWorkOrderRelatedJobEntity; }
		}

		/// <summary>Occurs when this entity is called when initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Function to control entity validity.</summary>
		/// <remarks>Set when entity is instantiated to not valid, since it won't be valid till all the error code has been defeated via running the <see cref="ValidateThis()" /> method.</remarks>
		/// <returns>A value indicating whether the entity is valid.</returns>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The event fires only when validity actually changes, not on every validation
					// run.
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Function to repopulate the "DataErrorInfoErrorsPerField" collection with new errors.</summary>
		/// <returns>A value indicating whether the entity is valid.</returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear them, so an error recorded by an earlier run
			// or by SetRelatedEntityFieldError stays. Validity is then judged from the whole error
			// collection, not just from this run's rules.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// A null or empty error collection counts as valid. With no rules registered, this
			// reduces to whether any field error was set some other way.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Set the system auditing fields depending what State the entity is in.
		/// </summary>
		/// <remarks>
		/// This is called by the OnBeforeEntitySave method, unless the ByPassAutoAuditing 
		/// property is set to true.
		/// </remarks>
		private void SetAuditFields()
		{
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is filled. For this entity that means DwrUpdatedBy and
			// DwrUpdatedOn. The Created fields are written only while the entity is new, and the
			// Updated fields are written on every save.
			foreach (var item in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user's id is null, the user fields keep their existing
						// values instead of being cleared. Each check asks the service for the
						// current user again.
						if (user.GetCurrentUser().UserId != null)
							Fields[item].CurrentValue = user.GetCurrentUser().UserId;
					}
					if (item.EndsWith("CreatedOn"))
					{
						// This uses DateTime.Now, which is local time, not UTC.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}
				if (item.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						Fields[item].CurrentValue = user.GetCurrentUser().UserId;
				}
				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Determines by which wayt the audit procedures behave.</summary>
		/// <remarks>If false all the system fields will be automatically updated during a save operation,
		/// by setting this property to true, any value assigned to a system field name (CreatedBy/On, 
		/// UpdatedBy/On) will be persisted to the database.
		/// This defaults to false</remarks>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Executes pre-save actions for the entity. </summary>
		/// <remarks>This method throws an exception if the value properties in the entity don't validate.</remarks>
		protected override void OnBeforeEntitySave()
		{
			// let's do a last minute set of the created/updated fields
			base.OnBeforeEntitySave();

			// Auto Fill the required System Fields
			if (!ByPassAutoAuditing)
			{
				// Audit fields are set before validation runs, so rules that check DwrUpdatedBy or
				// DwrUpdatedOn see the values about to be saved. With ByPassAutoAuditing true,
				// whatever the caller assigned is kept and validated as is.
				SetAuditFields();
			}

			// Check that the instance is VALID
			if (!ValidateThis())
			{
				// Check if the ValidationMessageCollection has messages in it.
				StringBuilder messageBuilder = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> eachMessage in DataErrorInfoErrorsPerField)
					{
						messageBuilder.Append(Environment.NewLine);
						messageBuilder.Append(eachMessage.Value);
					}
				}

				// Saving stops here while any field error remains, and every collected message
				// goes into the exception text, one per line. No audit values or primary key are
				// written to the database for an invalid entity, although SetAuditFields has
				// already changed the in-memory fields when auditing is not bypassed.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageBuilder.ToString(), this);
			}

			// Generate the ID for strings IDs
			if (IsNew)
			{
				// A key is generated only for a new entity whose single primary key field is a
				// string that is still null. Composite keys, non-string keys and keys the caller
				// already set are left untouched.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and saving
							// continues, so the key must then come from somewhere else.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets the related entity property for the entity represented by the fieldname.</summary>
		/// <param name="fieldname">Field name of the related entity to remove.</param>
		/// <param name="result">Item to add to the errors collection.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Used to record an error for a navigator, not for a plain field. It raises a property
			// change so bound UIs refresh, and it counts toward ValidateThis's result.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Class Property Declarations

		/// <summary>
		/// The property names that represent navigation properties, meaning
		/// properties that return an entity or a collection of entities.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectWorkOrder.</summary>
			public static readonly string DefectWorkOrder = "DefectWorkOrder";

			/// <summary>Member name WorkOrder.</summary>
			public static readonly string WorkOrder = "WorkOrder";

			/// <summary>Member name WorkOrderHistory.</summary>
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
		}
		
		#endregion
	}
}
