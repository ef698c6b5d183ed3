using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkFlowActivity'.<br/><br/></summary>
	[Serializable]
	public class WorkFlowActivityEntity : CommonEntityBase
	{
		private WorkflowAttributeLookupEntity _workflowAttributeLookup;
		private WorkFlowDetailEntity _workFlowDetail;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static WorkFlowActivityEntity()
		{
			// The per-field property tables are built once per type and shared by every instance.
			SetupCustomPropertyHashtables();
		}
		
		
		// 2013-10-14: Code injection for holding the validation rules for the entity
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Default constructor.</summary>
		public WorkFlowActivityEntity()
			: base("WorkFlowActivityEntity")
		{
			// Every public constructor goes through InitClassEmpty, so fields and injection are
			// set up the same way regardless of entry point.
			InitClassEmpty(null, null);
		}
		
		/// <summary> Constructor which takes the fields object. This is used during de-serialization only.</summary>
		public WorkFlowActivityEntity(IEntityFields2 fields)
			: base("WorkFlowActivityEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkFlowActivityEntity</param>
		public WorkFlowActivityEntity(IValidator validator)
			: base("WorkFlowActivityEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="wfaId">PK value for WorkFlowActivity which data should be fetched into this WorkFlowActivity object</param>
		public WorkFlowActivityEntity(System.String wfaId):base("WorkFlowActivityEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key only sets the value on a new entity; no fetch happens in this
			// constructor.
			this.WfaId = wfaId;
		}

		/// <summary> CTor</summary>
		/// <param name="wfaId">PK value for WorkFlowActivity which data should be fetched into this WorkFlowActivity object</param>
		/// <param name="validator">The custom validator object for this WorkFlowActivityEntity</param>
		public WorkFlowActivityEntity(System.String wfaId, IValidator validator):base("WorkFlowActivityEntity")
		{
			InitClassEmpty(validator, null);
			this.WfaId = wfaId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkFlowActivityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// 2013-10-14: Code injection for holding the validation rules for the entity
			_validationRules = new Dictionary<string, Func<string>>();

			// Under Fast serialization the related entities and the deserialization fixup are
			// skipped here, because the runtime restores the graph itself. This must match the
			// same check in GetObjectData, or reading would look for values that were never
			// written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_workflowAttributeLookup = (WorkflowAttributeLookupEntity)info.GetValue("_workflowAttributeLookup", typeof(WorkflowAttributeLookupEntity));
				if(_workflowAttributeLookup!=null)
				{
					// Save events are hooked again after deserialization so this entity still
					// reacts when a related entity is saved.
					_workflowAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workFlowDetail = (WorkFlowDetailEntity)info.GetValue("_workFlowDetail", typeof(WorkFlowDetailEntity));
				if(_workFlowDetail!=null)
				{
					_workFlowDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// The fixup must run after both related references are restored, so that the field
				// data and the references agree.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field changed</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((WorkFlowActivityFieldIndex)fieldIndex)
			{
				// Changing an FK field drops the matching navigator, so a stale related object
				// never contradicts the new key value. The FK itself is not reset, because that
				// value is the change.
				case WorkFlowActivityFieldIndex.WalIdStatus:
					DesetupSyncWorkflowAttributeLookup(true, false);
					break;
				case WorkFlowActivityFieldIndex.WfdId:
					DesetupSyncWorkFlowDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "WorkflowAttributeLookup":
					this.WorkflowAttributeLookup = (WorkflowAttributeLookupEntity)entity;
					break;
				case "WorkFlowDetail":
					this.WorkFlowDetail = (WorkFlowDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
	    /// <summary> Gets the relations the entity has for a field of type entity field.</summary>
	    /// <param name="fieldName"></param>
	    /// <returns></returns>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
			return GetRelationsForField(fieldName);
        }
        
        /// <summary>Gets the relations for field.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns></returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
			// An unknown field name returns an empty collection instead of throwing.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "WorkflowAttributeLookup":
					relations.Add(WorkFlowActivityEntity.Relations.WorkflowAttributeLookupEntityUsingWalIdStatus);
					break;
				case "WorkFlowDetail":
					relations.Add(WorkFlowActivityEntity.Relations.WorkFlowDetailEntityUsingWfdId);
					break;
				default:
					break;
			}
			return relations;
        }
		

		/// <summary>Returns true if the passed in propertyName is a name of a NON-FK field containing sub-type information. FK sub-types are not supported</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so for a null name the answer
					// comes entirely from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the collections to which this instance is related.</summary>
		/// <param name="relatedEntity">The related object to link to this object.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkflowAttributeLookup":
					SetupSyncWorkflowAttributeLookup(relatedEntity);
					break;
				case "WorkFlowDetail":
					SetupSyncWorkFlowDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the collections (or reset) to which this instance is related. Setting signalRelatedEntityManyToOne to true will update counter fields if present.</summary>
		/// <param name="relatedEntity">The related object to unlink from this object.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will update counter fields if present in the other entity used in this operation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkflowAttributeLookup":
					// Unlinking from the related side resets this entity's FK field as well, so
					// the key no longer points at the removed parent.
					DesetupSyncWorkflowAttributeLookup(false, true);				
					break;
				case "WorkFlowDetail":
					DesetupSyncWorkFlowDetail(false, true);				
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this entity has a relation to which are currently DEPENDING on this entity, meaning these entities have to be persisted BEFORE this entity.
		/// This method doesn't perform any recursion</summary>
		/// <returns>List with entities to save prior to save of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity is listed as needing to be saved before this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which are currently DEPENDENT on this entity, meaning these entities have to be persisted AFTER this entity.
		/// This method doesn't perform any recursion</summary>
		/// <returns>List with entities to save after the save of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The lookup and the detail are returned as dependents, meaning they are persisted
			// after this entity within a recursive save.
			if(_workflowAttributeLookup!=null)
			{
				toReturn.Add(_workflowAttributeLookup);
			}
			if(_workFlowDetail!=null)
			{
				toReturn.Add(_workFlowDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all collections this entity instance holds which should be saved if the entity is being saved.</summary>
		/// <returns>List with collections to save with this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> ISerializable member, for serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so a
				// deleted row carries no object graph across the boundary.
				info.AddValue("_workflowAttributeLookup", (!this.MarkedForDeletion?_workflowAttributeLookup:null));
				info.AddValue("_workFlowDetail", (!this.MarkedForDeletion?_workFlowDetail:null));
			}			

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, whether or not they're directly used for SelfServicing.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WorkFlowActivityRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'WorkflowAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkflowAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The fetch filter compares on WalIdStatus. When that field is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkflowAttributeLookupFields.WalId, null, ComparisonOperator.Equal, this.WalIdStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'WorkFlowDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkFlowDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The fetch filter matches the parent detail by this entity's WfdId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkFlowDetailFields.WfdId, null, ComparisonOperator.Equal, this.WfdId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkFlowActivityEntityFactory));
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
		

		/// <summary>Gets the related data and returns it. If no data is available it will return an empty dictionary.</summary>
		/// <returns>An dictionary with key->name of navigator and value->entity</returns>
		/// <remarks>Be aware. If more than one Related data element is available for one navigator, the first element is taken.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("WorkflowAttributeLookup", _workflowAttributeLookup);
			toReturn.Add("WorkFlowDetail", _workFlowDetail);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty table, so lookups by field name find an entry
			// instead of a missing key.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalIdStatus", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfaCreatedBy", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfaCreatedOn", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfaDeleted", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfaId", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfaPriority", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfaRoleId", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfaStatusId", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfaUpdatedBy", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfaUpdatedOn", fieldHashtable);
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WfdId", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _workflowAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkflowAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workflowAttributeLookup, new PropertyChangedEventHandler( OnWorkflowAttributeLookupPropertyChanged ), "WorkflowAttributeLookup", StaticWorkFlowActivityRelations.WorkflowAttributeLookupEntityUsingWalIdStatusStatic, true, signalRelatedEntity, "WorkFlowActivities", resetFKFields, new int[] { (int)WorkFlowActivityFieldIndex.WalIdStatus } );		
			_workflowAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _workflowAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkflowAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early. Without this check, the desetup below
			// would unhook it and reset the FK before it is rehooked.
			if(_workflowAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old related entity is unlinked and the FK is reset before the new one is
			// attached, so the previous parent stops listing this entity.
			DesetupSyncWorkflowAttributeLookup(true, true);
			_workflowAttributeLookup = (WorkflowAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workflowAttributeLookup, new PropertyChangedEventHandler( OnWorkflowAttributeLookupPropertyChanged ), "WorkflowAttributeLookup", StaticWorkFlowActivityRelations.WorkflowAttributeLookupEntityUsingWalIdStatusStatic, true, new string[] {  } );
		}
		
		
		/// <summary> Event hookup for OnPropertyChanged event of member _workflowAttributeLookup</summary>
		/// <param name="sender">ObjectContainer which fired the event</param>
		/// <param name="e">Argument send by sender</param>
		private void OnWorkflowAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _workFlowDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkFlowDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workFlowDetail, new PropertyChangedEventHandler( OnWorkFlowDetailPropertyChanged ), "WorkFlowDetail", StaticWorkFlowActivityRelations.WorkFlowDetailEntityUsingWfdIdStatic, true, signalRelatedEntity, "WorkFlowActivities", resetFKFields, new int[] { (int)WorkFlowActivityFieldIndex.WfdId } );		
			_workFlowDetail = null;
		}
		
		/// <summary> setups the sync logic for member _workFlowDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkFlowDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early, so the FK and event hooks are not
			// torn down and rebuilt for no change.
			if(_workFlowDetail==relatedEntity)
			{
				return;
			}
			// The old detail is unlinked first, so it drops this activity from its
			// WorkFlowActivities collection before the new link is made.
			DesetupSyncWorkFlowDetail(true, true);
			_workFlowDetail = (WorkFlowDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workFlowDetail, new PropertyChangedEventHandler( OnWorkFlowDetailPropertyChanged ), "WorkFlowDetail", StaticWorkFlowActivityRelations.WorkFlowDetailEntityUsingWfdIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary> Event hookup for OnPropertyChanged event of member _workFlowDetail</summary>
		/// <param name="sender">ObjectContainer which fired the event</param>
		/// <param name="e">Argument send by sender</param>
		private void OnWorkFlowDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkFlowActivityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are, for deserialization; otherwise a fresh empty
			// field set is created, so a new entity starts with no values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can rely on both.
			InitClassMembers();
			
			OnInitialized();
		}

		#region Custom Init Code
		// performs dependency injection and completes the initialization of the class members.
		private void InitClassMembers() { this.PerformDependencyInjection(); OnInitClassMembersComplete();}
		#endregion




		#region Included Code
		/// <summary>
		/// Each access returns a new relations object. Callers that need it several times should
		/// keep one instance.
		/// </summary>
		public static WorkFlowActivityRelations Relations { get { return new WorkFlowActivityRelations(); } }

		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		#region Prefetch Path - WorkflowAttributeLookup
		/// <summary> Prefetch Path for workflow attribute</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkflowAttributeLookup
		{
			get	
			{ 
				// The first relation from GetRelationsForField is taken by index, so the field
				// name passed here must be one of the handled cases. Any other name returns an
				// empty collection and the index fails.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkflowAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("WorkflowAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkflowAttributeLookupEntity, 0, null, null, null, null, "WorkflowAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#endregion
		
		#region Prefetch Path - WorkFlowDetail
		/// <summary> Prefetch Path for workflow detail</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkFlowDetail
		{
			get	
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkFlowDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("WorkFlowDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowActivityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowDetailEntity, 0, null, null, null, null, "WorkFlowDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		#endregion
		
		/// <summary>Implements the logic for retrieving which Custom Properties hashtable should be used for the CustomProperties property.</summary>
		/// <returns></returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Implements the logic for retrieving which Custom Properties hashtable should be used for the FieldCustomProperties property.</summary>
		/// <returns></returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion


		/// <summary>The Rowguid property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks> 
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkFlowActivityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.Rowguid, value); }
		}


		/// <summary>The WalIdStatus property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WalIdStatus".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks> 
		public virtual System.String WalIdStatus
		{
			get { return (System.String)GetValue((int)WorkFlowActivityFieldIndex.WalIdStatus, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WalIdStatus, value); }
		}


		/// <summary>The WfaCreatedBy property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks> 
		public virtual System.String WfaCreatedBy
		{
			get { return (System.String)GetValue((int)WorkFlowActivityFieldIndex.WfaCreatedBy, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfaCreatedBy, value); }
		}


		/// <summary>The WfaCreatedOn property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks> 
		public virtual System.DateTime WfaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)WorkFlowActivityFieldIndex.WfaCreatedOn, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfaCreatedOn, value); }
		}


		/// <summary>The WfaDeleted property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfaDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks> 
		public virtual Nullable<System.Boolean> WfaDeleted
		{
			// Nullable fields are read without the default-value substitution the other getters
			// ask for, so an unset value comes back as null.
			get { return (Nullable<System.Boolean>)GetValue((int)WorkFlowActivityFieldIndex.WfaDeleted, false); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfaDeleted, value);  }
		}


		/// <summary>The WfaId property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks> 
		public virtual System.String WfaId
		{
			get { return (System.String)GetValue((int)WorkFlowActivityFieldIndex.WfaId, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfaId, value); }
		}


		/// <summary>The WfaPriority property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfaPriority".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks> 
		public virtual Nullable<System.Int32> WfaPriority
		{
			get { return (Nullable<System.Int32>)GetValue((int)WorkFlowActivityFieldIndex.WfaPriority, false); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfaPriority, value);  }
		}


		/// <summary>The WfaRoleId property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfaRoleId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks> 
		public virtual System.String WfaRoleId
		{
			get { return (System.String)GetValue((int)WorkFlowActivityFieldIndex.WfaRoleId, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfaRoleId, value); }
		}


		/// <summary>The WfaStatusId property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfaStatusId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks> 
		public virtual System.String WfaStatusId
		{
			get { return (System.String)GetValue((int)WorkFlowActivityFieldIndex.WfaStatusId, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfaStatusId, value); }
		}


		/// <summary>The WfaUpdatedBy property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks> 
		public virtual System.String WfaUpdatedBy
		{
			get { return (System.String)GetValue((int)WorkFlowActivityFieldIndex.WfaUpdatedBy, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfaUpdatedBy, value); }
		}


		/// <summary>The WfaUpdatedOn property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks> 
		public virtual System.DateTime WfaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)WorkFlowActivityFieldIndex.WfaUpdatedOn, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfaUpdatedOn, value); }
		}


		/// <summary>The WfdId property of the Entity WorkFlowActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowActivity.WfdId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks> 
		public virtual System.String WfdId
		{
			get { return (System.String)GetValue((int)WorkFlowActivityFieldIndex.WfdId, true); }
			set	{ SetValue((int)WorkFlowActivityFieldIndex.WfdId, value); }
		}

		/// <summary> Represents the navigator to the related entity of type 'WorkflowAttributeLookup', accessed through the 'WorkflowAttributeLookup' member of the entity.</summary>
		[Browsable(false)]
		public virtual WorkflowAttributeLookupEntity WorkflowAttributeLookup
		{
			get { return _workflowAttributeLookup; }
			// While deserializing, the link is rebuilt directly, without the two-way navigator
			// sync, because the other side is restored from the same stream.
			set { if(base.IsDeserializing)
				{
					SetupSyncWorkflowAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, the framework also keeps the related entity's
					// WorkFlowActivities collection in step with this assignment.
					SetSingleRelatedEntityNavigator(value, "WorkFlowActivities", "WorkflowAttributeLookup", _workflowAttributeLookup, true); 
				}
			}
		}
		/// <summary> Represents the navigator to the related entity of type 'WorkFlowDetail', accessed through the 'WorkFlowDetail' member of the entity.</summary>
		[Browsable(false)]
		public virtual WorkFlowDetailEntity WorkFlowDetail
		{
			get { return _workFlowDetail; }
			set { if(base.IsDeserializing)
				{
					SetupSyncWorkFlowDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkFlowActivities", "WorkFlowDetail", _workFlowDetail, true); 
				}
			}
		}



		/// <summary>Returns the LLBLGenProEntityName value for the property LLBLGenProIsSubType</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		

		/// <summary>Returns the value of the LLBLGenProIsSubType property/member in his class. If false, the actual type of this entity is determined using the discriminator column in the 
		/// inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		

		/// <summary>Returns the LLBLGenProEntityName value for the property LLBLGenProIsSubType</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowActivityEntity; } }


	    /// <summary>Executes all logic required after the entity is initialized. Fires the EntityInitialized event, and applies initial values</summary>
	    protected override void OnInitialized()
	    {
			base.OnInitialized();
	    }


		/// <summary>
		/// // 2013-10-14: Code injection for entity validation
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// Gets or sets whether the entity contains valid data, which is based on the DataErrorInfo methods(GetPropertyError, GetErrors etc.)
		/// </summary>
		public bool IsValidEntity
		{
		    get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change. Assigning the same value again does
                // not notify subscribers.
                if (_isValid == value) { return; }
                _isValid = value;

                // if there is a handler subscribed, call it. Latebound event invocation.
                if (ValidationChanged != null) { ValidationChanged(this, EventArgs.Empty); }
            }
            }

		/// <summary>
		/// // 2013-10-14: Code injection for entity validation
		/// </summary>
		public bool ValidateThis()
		{
			// The rules run in dictionary order. When two failures land on the same field, the
			// later one decides the message shown for that field.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				// A null or empty rule result means the field passed. Only failures are written,
				// and each is followed by a change notification so bound views refresh.
				if (string.IsNullOrEmpty(result)) { continue; }
				this.SetEntityFieldError(validationRule.Key, result, false);
				OnPropertyChanged(validationRule.Key);
			}
			// Validity is read from all errors recorded on the entity. A rule that now returns
			// empty does not clear an error it set on an earlier run, so the entity stays invalid
			// until that error is removed some other way.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator, so a
			// registration must exist before any save of this entity.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService certificateAlertsContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
							
			// Audit fields are matched by name suffix, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Wfa ones. Renaming a
			// field so it gains or loses such a suffix changes what gets stamped.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created values are written only while the entity is new. Updated values are
				// written on every save, including the first one.
				if (IsNew)
				{								
					// When the current user has no id, the By field keeps its previous value
					// instead of being cleared.
					if (fieldName.EndsWith("CreatedBy"))
						if (certificateAlertsContextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = certificateAlertsContextUserService.GetCurrentUser().UserId;

					// DateTime.Now stores local server time, not UTC, and the SmallDateTime column
					// rounds it to the minute.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;					
				}

				if (fieldName.EndsWith("UpdatedBy"))
					if (certificateAlertsContextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = certificateAlertsContextUserService.GetCurrentUser().UserId;

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, the save hook leaves every audit field exactly as the caller set it.
		/// </summary>
		private bool byPassAutoAuditing;

		public bool ByPassAutoAuditing
		{
			get { return byPassAutoAuditing; }
			set { byPassAutoAuditing = value; }
		}

		/// <summary>
		/// // 2013-10-14: Code injection for entity validation
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit stamping runs before validation so that rules see the filled
			// CreatedBy/UpdatedBy values. Setting ByPassAutoAuditing keeps whatever audit values
			// the caller put in.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// validate the entity before saving.
			if (!ValidateThis())
			{
				// not all data is valid, cancel save.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),
					this);
			}


			// Key generation comes after validation, so a failing rule aborts the save before any
			// key is drawn from the generator.
			if (IsNew)
			{
				// Generate GUID if needed. only single PK, GUID, PK inject only in empty GUID field
				if (this.PrimaryKeyFields.Count == 1)
				{
					var field = this.PrimaryKeyFields[0];
					if (field.DataType == typeof(string))
					{
						// The key is generated only when the single primary key is a string that
						// is still null; a caller-set key, including an empty string, is kept as
						// is.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var idProducer = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						    // Returning here leaves the key null and ends the save hook early.
						    // Validation and auditing have already run above, so the save goes on
						    // with whatever key the database or later logic supplies.
						    if (!idProducer.IsEvraToStandardIdentifier(this)) { return; }
                            var defaultValue = idProducer.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = defaultValue;
						}
					}
				}
			}
        }

		
		/// <summary>
		/// // 2014-12-15: Added method to set a custome error message on this entity(to be used from external logic)
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error from outside the rules, and the next ValidateThis will report
			// the entity as invalid because of it.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}




		/// <summary>Models the Friendly names of navigator properties to use in setter/getter methods.</summary>
		public static class MemberNames
		{
			/// <summary>Member name WorkflowAttributeLookup.</summary>
			public static readonly string WorkflowAttributeLookup = "WorkflowAttributeLookup";

			/// <summary>Member name WorkFlowDetail.</summary>
			public static readonly string WorkFlowDetail = "WorkFlowDetail";
		}
	}
}
