using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'WorkFlowDetail'.<br/><br/></summary>
	[Serializable]
	public class WorkFlowDetailEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity> _workFlowActivities;
		private WorkflowAttributeLookupEntity _workflowAttributeLookup;
		private WorkflowAttributeLookupEntity _workflowAttributeLookupTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes a new instance of the <see cref="T:WorkFlowDetailEntity"/> class.</summary>
		public WorkFlowDetailEntity() : base("WorkFlowDetailEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="T:WorkFlowDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkFlowDetailEntity(IEntityFields2 fields) : base("WorkFlowDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="T:WorkFlowDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this WorkFlowDetailEntity</param>
		public WorkFlowDetailEntity(IValidator validator) : base("WorkFlowDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="T:WorkFlowDetailEntity"/> class.</summary>
		/// <param name="wfdId">PK value for WorkFlowDetail which data should be fetched into this WorkFlowDetail object</param>
		public WorkFlowDetailEntity(System.String wfdId) : base("WorkFlowDetailEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value. Nothing is fetched here.
			this.WfdId = wfdId;
		}

		/// <summary>Initializes a new instance of the <see cref="T:WorkFlowDetailEntity"/> class.</summary>
		/// <param name="wfdId">PK value for WorkFlowDetail which data should be fetched into this WorkFlowDetail object</param>
		/// <param name="validator">The custom validator object for this WorkFlowDetailEntity</param>
		public WorkFlowDetailEntity(System.String wfdId, IValidator validator) : base("WorkFlowDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.WfdId = wfdId;
		}

		/// <summary>Protected constructor for deserialization. Initializes a new instance of the <see cref="T:WorkFlowDetailEntity"/> class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkFlowDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run when the deserialization constructor is used, so the
			// rule table is created here. Without it ValidateThis would throw on a null dictionary
			// after a round trip.
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorOptimized
				// __LLBLGENPRO_USER_CODE_REGION_END
				this._workFlowActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>)info.GetValue("_workFlowActivities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>));
				this._workflowAttributeLookup = (WorkflowAttributeLookupEntity)info.GetValue("_workflowAttributeLookup", typeof(WorkflowAttributeLookupEntity));
				if(this._workflowAttributeLookup!=null)
				{
					// The AfterSave handler is re-attached because event subscriptions are not
					// serialized. Without it this entity would miss the lookup entity's save
					// notifications after a round trip.
					this._workflowAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._workflowAttributeLookupTemplate = (WorkflowAttributeLookupEntity)info.GetValue("_workflowAttributeLookupTemplate", typeof(WorkflowAttributeLookupEntity));
				if(this._workflowAttributeLookupTemplate!=null)
				{
					this._workflowAttributeLookupTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs after the related members are restored so the field state is
				// rebuilt against them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorOptimizedPostFixupCode
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorPostFieldFixupCode
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Performs a desync setup of the FK fields which represent the relation the passed enum value represents.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related object in memory without
			// touching the FK value just set. This keeps the navigator and the key from
			// disagreeing.
			switch((WorkFlowDetailFieldIndex)fieldIndex)
			{
				case WorkFlowDetailFieldIndex.WalIdTemplate:
					DesetupSyncWorkflowAttributeLookupTemplate(true, false);
					break;
				case WorkFlowDetailFieldIndex.WalIdWorkflowModule:
					DesetupSyncWorkflowAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified on that collection</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "WorkflowAttributeLookup":
					this.WorkflowAttributeLookup = (WorkflowAttributeLookupEntity)entity;
					break;
				case "WorkflowAttributeLookupTemplate":
					this.WorkflowAttributeLookupTemplate = (WorkflowAttributeLookupEntity)entity;
					break;
				case "WorkFlowActivities":
					this.WorkFlowActivities.Add((WorkFlowActivityEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the member with the name specified. If there are no relations, an empty collection is returned</summary>
		/// <param name="fieldName">Name of the member to get the relations for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets all relations of this entity, which represent a , with the field name specified</summary>
		/// <param name="fieldName">Name of the related entity member to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "WorkflowAttributeLookup":
					toReturn.Add(WorkFlowDetailEntity.Relations.WorkflowAttributeLookupEntityUsingWalIdWorkflowModule);
					break;
				case "WorkflowAttributeLookupTemplate":
					toReturn.Add(WorkFlowDetailEntity.Relations.WorkflowAttributeLookupEntityUsingWalIdTemplate);
					break;
				case "WorkFlowActivities":
					toReturn.Add(WorkFlowDetailEntity.Relations.WorkFlowActivityEntityUsingWfdId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> CheckOneWayRelations override. no child of another object, no need to check</summary>
		/// <param name="propertyName">The property on which RelationOperations need to be checked.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			
			switch(propertyName)
			{
				default:
					break;
			}
			
			// No one-way relations exist here, so the base check always decides.
			return numberOfOneWayRelations <= 0 ? base.CheckOneWayRelations(propertyName) : true;
		}
		
		/// <summary>This function sets the member entity passed in on the member fieldname passed in, if the type of the entity is of a related entity
		/// of this entity.</summary>
		/// <param name="relatedEntity">Entity instance which is to be set on field fieldName</param>
		/// <param name="fieldName">Fieldname of the member to set relatedEntity on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkflowAttributeLookup":
					SetupSyncWorkflowAttributeLookup(relatedEntity);
					break;
				case "WorkflowAttributeLookupTemplate":
					SetupSyncWorkflowAttributeLookupTemplate(relatedEntity);
					break;
				case "WorkFlowActivities":
					this.WorkFlowActivities.Add((WorkFlowActivityEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of this entity. If the field fieldName represents a collection of entities, the entity passed in
		/// is removed from that collection.</summary>
		/// <param name="relatedEntity">Related entity instance which is to be unset on this entity</param>
		/// <param name="fieldName">Fieldname which represents the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">When true, in the event the related entity use RI to remove me, RemoveRelatedEntityFromMemory has to be called on the other side (relatedEntity). If false this is skipped</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkflowAttributeLookup":
					// This is called from the opposite side, so it does not signal back, which
					// would recurse. It does reset the FK field.
					DesetupSyncWorkflowAttributeLookup(false, true);
					break;
				case "WorkflowAttributeLookupTemplate":
					DesetupSyncWorkflowAttributeLookupTemplate(false, true);
					break;
				case "WorkFlowActivities":
					// Removal goes through the base class so the activity's back-reference and FK
					// can be reset when signalled.
					base.PerformRelatedEntityRemoval(this.WorkFlowActivities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of IEntity2 objects which are related to this entity through a relation where there is a depending relationship on the entity returned.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, which are depending on this object</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// iteration over properties which are of a type deriving from EntityBase, excluding prefetch paths which have less than two elements in their path.
			// which aren't of a targettype which is depending on this type.
			
			return toReturn;
		}
		
		/// <summary>Gets a collection of IEntity2 objects which are related to this entity through a relation where there is a dependent relationship on the entity returned.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, which are depending on this object</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// iteration over properties which are of a type deriving from EntityBase, excluding prefetch paths which have less than two elements in their path.
			// which are of a targettype which is dependent on this type
			if(this._workflowAttributeLookup!=null)
			{
				toReturn.Add(this._workflowAttributeLookup);
			}
			if(this._workflowAttributeLookupTemplate!=null)
			{
				toReturn.Add(this._workflowAttributeLookupTemplate);
			}

			return toReturn;
		}
		
		/// <summary>Gets a collection of IEntityCollection2 objects where the entities returned have a 1:n relation with this entity, and those entities have to be
		/// deleted prior to deleting this entity. E.g. this entity is Orderentity, and the return value is a collection of orderitem entities.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Activities reference this entity by WfdId, so they come before it when deleting.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			// collections always go before the single entities
			toReturn.Add(this.WorkFlowActivities);
			
			return toReturn;
		}
		

		/// <summary>Serializes the related members of this entity into the info object passed in.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null to keep the payload small. Nothing
				// related is written for an entity marked for deletion.
				info.AddValue("_workFlowActivities", ((_workFlowActivities!=null) && (_workFlowActivities.Count>0) && !this.MarkedForDeletion)?_workFlowActivities:null);
				info.AddValue("_workflowAttributeLookup", (!this.MarkedForDeletion?_workflowAttributeLookup:null));
				info.AddValue("_workflowAttributeLookupTemplate", (!this.MarkedForDeletion?_workflowAttributeLookupTemplate:null));

			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WorkFlowDetailRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info bucket with the predicate set to the filter pushed into the relation prediacte bucket (RPB) which represents this relation. </summary>
		/// <remarks>Override to introduce new, or apply different way of filtering. If you have set a projection, the related predicate is NOT applied</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoWorkFlowActivities() 
		{ 
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current WfdId. A new entity with a null key gives a predicate
			// that matches nothing useful until the key is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkFlowActivityFields.WfdId, null, ComparisonOperator.Equal, this.WfdId));
			return bucket;
		}

		/// <summary>Gets the relation info bucket with the predicate set to the filter pushed into the relation prediacte bucket (RPB) which represents this relation. </summary>
		/// <remarks>Override to introduce new, or apply different way of filtering. If you have set a projection, the related predicate is NOT applied</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoWorkflowAttributeLookup() 
		{ 
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkflowAttributeLookupFields.WalId, null, ComparisonOperator.Equal, this.WalIdWorkflowModule));
			return bucket;
		}

		/// <summary>Gets the relation info bucket with the predicate set to the filter pushed into the relation prediacte bucket (RPB) which represents this relation. </summary>
		/// <remarks>Override to introduce new, or apply different way of filtering. If you have set a projection, the related predicate is NOT applied</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoWorkflowAttributeLookupTemplate() 
		{ 
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkflowAttributeLookupFields.WalId, null, ComparisonOperator.Equal, this.WalIdTemplate));
			return bucket;
		}

		/// <summary> This method will return the entity factory for the entity type of this object, is used when serializing, Clone() and in the 
		/// stand alone persistence test. 
		/// </summary>
		/// <returns>the entity factory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// this.WorkFlowActivities is not used as it is a readonly field. The underlying field is therefore
			// initialized directly.
			collectionsQueue.Enqueue(this._workFlowActivities);
		}
		
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// this.WorkFlowActivities is not used as it is a readonly field. The underlying field is therefore
			// initialized directly
			this._workFlowActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections. This method is used in deserialization</summary>
		/// <returns>true if this entity has populated member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._workFlowActivities != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue. This method is used inb serialization</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The requiredqueue, guiding what collection is populated and what isn't</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This takes exactly one flag from the required queue. Adding another collection
			// requires dequeuing one more flag in the same order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowActivityEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects of this entity, stored by member name.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("WorkflowAttributeLookup", this._workflowAttributeLookup);
			toReturn.Add("WorkflowAttributeLookupTemplate", this._workflowAttributeLookupTemplate);
			toReturn.Add("WorkFlowActivities", this._workFlowActivities);

			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalIdTemplate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalIdWorkflowModule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdFunctionality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdParameter1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdParameter2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdUpdatedOn", fieldHashtable);
		}
				
		/// <summary>Desyncs the 'WorkflowAttributeLookup' relation.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the other side (opposite of this relation). Set it to false only if the call is coming from the opposite side.</param>
		/// <param name="resetFKFields">if set to true, it will also reset the FK fields pointing to the related entity. </param>
		private void DesetupSyncWorkflowAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( this._workflowAttributeLookup, new PropertyChangedEventHandler( OnWorkflowAttributeLookupPropertyChanged ), "WorkflowAttributeLookup", StaticWorkFlowDetailRelations.WorkflowAttributeLookupEntityUsingWalIdWorkflowModuleStatic, true, signalRelatedEntity, "WorkFlowDetails", resetFKFields, new int[] { (int)WorkFlowDetailFieldIndex.WalIdWorkflowModule } );		
			this._workflowAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _workflowAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkflowAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids a needless unsync and
			// resync that would reset the FK field.
			if(_workflowAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old link is removed with FK reset before the new one is attached, so the FK is
			// then synced from the new entity.
			DesetupSyncWorkflowAttributeLookup(true, true);
			this._workflowAttributeLookup = (WorkflowAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workflowAttributeLookup, new PropertyChangedEventHandler( OnWorkflowAttributeLookupPropertyChanged ), "WorkflowAttributeLookup", StaticWorkFlowDetailRelations.WorkflowAttributeLookupEntityUsingWalIdWorkflowModuleStatic, true, new string[] { } );
		}
		
		/// <summary>Event handler for property changed events on _workflowAttributeLookup.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The The PropertyChangedEvent parameters</param>
		private void OnWorkflowAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desyncs the 'WorkflowAttributeLookupTemplate' relation.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the other side (opposite of this relation). Set it to false only if the call is coming from the opposite side.</param>
		/// <param name="resetFKFields">if set to true, it will also reset the FK fields pointing to the related entity. </param>
		private void DesetupSyncWorkflowAttributeLookupTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( this._workflowAttributeLookupTemplate, new PropertyChangedEventHandler( OnWorkflowAttributeLookupTemplatePropertyChanged ), "WorkflowAttributeLookupTemplate", StaticWorkFlowDetailRelations.WorkflowAttributeLookupEntityUsingWalIdTemplateStatic, true, signalRelatedEntity, "WorkFlowDetailsTemplate", resetFKFields, new int[] { (int)WorkFlowDetailFieldIndex.WalIdTemplate } );		
			this._workflowAttributeLookupTemplate = null;
		}
	
		/// <summary>setups the sync logic for member _workflowAttributeLookupTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkflowAttributeLookupTemplate(IEntityCore relatedEntity)
		{
			if(_workflowAttributeLookupTemplate==relatedEntity)
			{
				return;
			}
			// This follows the same order as the module lookup: detach and reset the FK, then
			// attach the new template lookup.
			DesetupSyncWorkflowAttributeLookupTemplate(true, true);
			this._workflowAttributeLookupTemplate = (WorkflowAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workflowAttributeLookupTemplate, new PropertyChangedEventHandler( OnWorkflowAttributeLookupTemplatePropertyChanged ), "WorkflowAttributeLookupTemplate", StaticWorkFlowDetailRelations.WorkflowAttributeLookupEntityUsingWalIdTemplateStatic, true, new string[] { } );
		}
		
		/// <summary>Event handler for property changed events on _workflowAttributeLookupTemplate.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The The PropertyChangedEvent parameters</param>
		private void OnWorkflowAttributeLookupTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkFlowDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are. Otherwise a fresh field set is created, which
			// makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END		
			OnInitialized();
		}


		# region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static WorkFlowDetailEntity()
		{
			// The static constructor fills the custom property tables once per type, before any
			// instance or static member is used.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static WorkFlowDetailRelations Relations { get { return new WorkFlowDetailRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary>Returns a prefetch path element which can be used by a new query for retrieving related entities to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkFlowActivities { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowActivityEntityFactory))), (IEntityRelation)GetRelationsForField("WorkFlowActivities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowActivityEntity, 0, null, null, null, null, "WorkFlowActivities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Returns a prefetch path element which can be used by a new query for retrieving a related entity or collection of entities to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkflowAttributeLookup { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkflowAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("WorkflowAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkflowAttributeLookupEntity, 0, null, null, null, null, "WorkflowAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a prefetch path element which can be used by a new query for retrieving a related entity or collection of entities to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkflowAttributeLookupTemplate { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkflowAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("WorkflowAttributeLookupTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkflowAttributeLookupEntity, 0, null, null, null, null, "WorkflowAttributeLookupTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return WorkFlowDetailEntity.CustomProperties;} }

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return WorkFlowDetailEntity.FieldsCustomProperties;} }

		/// <summary>The ModuleIdentifier property of the Entity WorkFlowDetail</summary>
		public virtual System.String ModuleIdentifier
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.ModuleIdentifier, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.ModuleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity WorkFlowDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkFlowDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The WalIdTemplate property of the Entity WorkFlowDetail</summary>
		public virtual System.String WalIdTemplate
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WalIdTemplate, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WalIdTemplate, value); }
		}

		/// <summary>The WalIdWorkflowModule property of the Entity WorkFlowDetail</summary>
		public virtual System.String WalIdWorkflowModule
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WalIdWorkflowModule, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WalIdWorkflowModule, value); }
		}

		/// <summary>The WfdCreatedBy property of the Entity WorkFlowDetail</summary>
		public virtual System.String WfdCreatedBy
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WfdCreatedBy, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdCreatedBy, value); }
		}

		/// <summary>The WfdCreatedOn property of the Entity WorkFlowDetail</summary>
		public virtual System.DateTime WfdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)WorkFlowDetailFieldIndex.WfdCreatedOn, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdCreatedOn, value); }
		}

		/// <summary>The WfdDeleted property of the Entity WorkFlowDetail</summary>
		public virtual Nullable<System.Boolean> WfdDeleted
		{
			// This is the only field read with false as the second argument, and it is typed as
			// nullable bool.
			get { return (Nullable<System.Boolean>)GetValue((int)WorkFlowDetailFieldIndex.WfdDeleted, false); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdDeleted, value); }
		}

		/// <summary>The WfdDescription property of the Entity WorkFlowDetail</summary>
		public virtual System.String WfdDescription
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WfdDescription, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdDescription, value); }
		}

		/// <summary>The WfdFunctionality property of the Entity WorkFlowDetail</summary>
		public virtual System.String WfdFunctionality
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WfdFunctionality, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdFunctionality, value); }
		}

		/// <summary>The WfdId property of the Entity WorkFlowDetail</summary>
		public virtual System.String WfdId
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WfdId, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdId, value); }
		}

		/// <summary>The WfdParameter1 property of the Entity WorkFlowDetail</summary>
		public virtual System.String WfdParameter1
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WfdParameter1, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdParameter1, value); }
		}

		/// <summary>The WfdParameter2 property of the Entity WorkFlowDetail</summary>
		public virtual System.String WfdParameter2
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WfdParameter2, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdParameter2, value); }
		}

		/// <summary>The WfdTitle property of the Entity WorkFlowDetail</summary>
		public virtual System.String WfdTitle
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WfdTitle, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdTitle, value); }
		}

		/// <summary>The WfdUpdatedBy property of the Entity WorkFlowDetail</summary>
		public virtual System.String WfdUpdatedBy
		{
			get { return (System.String)GetValue((int)WorkFlowDetailFieldIndex.WfdUpdatedBy, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdUpdatedBy, value); }
		}

		/// <summary>The WfdUpdatedOn property of the Entity WorkFlowDetail</summary>
		public virtual System.DateTime WfdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WorkFlowDetailFieldIndex.WfdUpdatedOn, true); }
			set	{ SetValue((int)WorkFlowDetailFieldIndex.WfdUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'WorkFlowActivityEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(WorkFlowActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity> WorkFlowActivities
		{
			// The collection is created lazily on first access. It is never null when read through
			// this property.
			get { return GetOrCreateEntityCollection<WorkFlowActivityEntity, WorkFlowActivityEntityFactory>("WorkFlowDetail", true, false, ref _workFlowActivities); }
		}

		/// <summary>Gets / sets related entity of type 'WorkflowAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual WorkflowAttributeLookupEntity WorkflowAttributeLookup
		{
			get { return _workflowAttributeLookup; }
			set
			{
				// During deserialization the base navigator logic is bypassed, because the other
				// side may not be fully built yet.
				if(this.IsDeserializing)
				{
					SetupSyncWorkflowAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the base method keeps both sides in step, adding or
					// removing this entity in the lookup's WorkFlowDetails collection.
					SetSingleRelatedEntityNavigator(value, "WorkFlowDetails", "WorkflowAttributeLookup", _workflowAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'WorkflowAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual WorkflowAttributeLookupEntity WorkflowAttributeLookupTemplate
		{
			get { return _workflowAttributeLookupTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkflowAttributeLookupTemplate(value);
				}
				else
				{
					// The reverse member name here is WorkFlowDetailsTemplate, which is what tells
					// this relation apart from the module one on the same lookup type.
					SetSingleRelatedEntityNavigator(value, "WorkFlowDetailsTemplate", "WorkflowAttributeLookupTemplate", _workflowAttributeLookupTemplate, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Represents the member entity collections and member entities of this entity</summary>
		public static class MemberNames
		{

			/// <summary>Member name WorkflowAttributeLookup</summary>
			public static readonly string WorkflowAttributeLookup = "WorkflowAttributeLookup";
			/// <summary>Member name WorkflowAttributeLookupTemplate</summary>
			public static readonly string WorkflowAttributeLookupTemplate = "WorkflowAttributeLookupTemplate";
			/// <summary>Member name WorkFlowActivities</summary>
			public static readonly string WorkFlowActivities = "WorkFlowActivities";
		}
		#region Custom Entity code
		/// <summary>
		/// This is empty here and is filled by code outside this class. With no rules, ValidateThis
		/// depends only on errors already on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Property to indicate that the entity contains valid data.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually flips, so repeated validation with
                // the same outcome raises nothing.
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
        /// Validates the entity as a whole.
        /// </summary>
        /// <returns>True if the entity is valid, otherwise false.</returns>
        public bool ValidateThis()
        {
            // Each rule maps a field name to a function that returns error text. A null or empty
            // result means the field passed. A passing rule does not clear an error stored earlier
            // for that field.
            foreach (var rule in _validationRules)
            {
                var errorText = rule.Value();
                if (!string.IsNullOrEmpty(errorText))
                {
                    this.SetEntityFieldError(rule.Key, errorText, false);
                    // Raising PropertyChanged for the field lets bound views pick up the new
                    // error.
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from all per-field errors on the entity, not only from the rules
            // run here. An error left from an earlier pass or set through
            // SetRelatedEntityFieldError still makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// This stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
        /// so it matches by suffix rather than by fixed field. The Created fields are set only for
        /// new entities, and the Updated fields are set on every save. A null user id leaves the By
        /// fields unchanged, while the On fields always get local DateTime.Now.
        /// </summary>
        private void SetAuditFields()
        {
            // This resolves through the global service locator, so a save throws when no
            // IContextUserService is registered, even if the entity has no audit fields.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            //Update the create / update fields
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }
                if (fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
                    Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// When this is true, the audit stamp is skipped and the caller must set the audit fields
        /// itself. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first. Everything after it may throw, and that aborts the save.
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                this.SetAuditFields();

            // Validation runs after the audit stamp, so rules that read CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn see the stamped values. Any failing rule throws and the save
            // stops before the key is generated.
            if (!ValidateThis())
            {
                var errorBuilder = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorBuilder.Append(Environment.NewLine);
                        errorBuilder.Append(error.Value);
                    }
                }

                // The message lists every per-field error, each on its own line. The entity is
                // passed along so a caller can read its field errors after catching the exception.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + errorBuilder, this);
            }

            //Special case - we need to check if this entity has a generated primary key.
            //If it is a new entity - and is not initialized we need to get it from the key generator service.

            if (IsNew && PrimaryKeyFields.Count == 1)
            {
                // A key is filled in only when the entity is new, has exactly one key field, that
                // field is a string, and it is still null. A key the caller already set is never
                // overwritten, and composite or numeric keys are left to the database.
                if (PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier.
                        // When it says no, the key stays null and the save goes on with that.
                        if (generator.IsEvraToStandardIdentifier(this))
                        {
                            var val = generator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = val;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This lets a caller record an error for a field, for example one found on a related
        /// entity, and notify listeners. The error then counts against IsValidEntity in the next
        /// ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion
    }
}
