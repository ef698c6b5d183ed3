using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'WorkflowAttributeLookup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class WorkflowAttributeLookupEntity : CommonEntityBase
	{

		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity> _envmanRectypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity> _workFlowActivities;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity> _workFlowDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity> _workFlowDetailsTemplate;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static WorkflowAttributeLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}



		/// <summary> CTor</summary>
		public WorkflowAttributeLookupEntity()
			: base("WorkflowAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkflowAttributeLookupEntity(IEntityFields2 fields)
			: base("WorkflowAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);


		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkflowAttributeLookupEntity</param>
		public WorkflowAttributeLookupEntity(IValidator validator)
			: base("WorkflowAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="walId">PK value for WorkflowAttributeLookup which data should be fetched into this WorkflowAttributeLookup object</param>
		public WorkflowAttributeLookupEntity(System.String walId) : base("WorkflowAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			// WalId is only assigned here and nothing is fetched. Fetching the data is left to the
			// caller.
			this.WalId = walId;
		}
		/// <summary> CTor</summary>
		/// <param name="walId">PK value for WorkflowAttributeLookup which data should be fetched into this WorkflowAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this WorkflowAttributeLookupEntity</param>
		public WorkflowAttributeLookupEntity(System.String walId, IValidator validator) : base("WorkflowAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.WalId = walId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkflowAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization, the member collections are not read here,
			// which matches GetObjectData not writing them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._envmanRectypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>)info.GetValue("_envmanRectypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>));
				this._workFlowActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>)info.GetValue("_workFlowActivities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>));
				this._workFlowDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>)info.GetValue("_workFlowDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>));
				this._workFlowDetailsTemplate = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>)info.GetValue("_workFlowDetailsTemplate", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>));

			
				// Fixup runs only after all four collections have been read back, so it sees the
				// restored related data.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}







		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			// Prefetch path names must match the field names used in GetRelationsForField and
			// MemberNames. An unknown name is passed on to OnSetRelatedEntityProperty instead of
			// being dropped.
			switch(propertyName)
			{
				case "EnvmanRectypes":
					this.EnvmanRectypes.Add((EnvmanRectypeEntity)entity);
					break;
				case "WorkFlowActivities":
					this.WorkFlowActivities.Add((WorkFlowActivityEntity)entity);
					break;
				case "WorkFlowDetails":
					this.WorkFlowDetails.Add((WorkFlowDetailEntity)entity);
					break;
				case "WorkFlowDetailsTemplate":
					this.WorkFlowDetailsTemplate.Add((WorkFlowDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}		

		/// <summary>Gets the relations the entity with type identified by typeOfField has with the complement entity. </summary>
		/// <param name="fieldName">Name of the field</param>
		/// <remarks>Used by prefetch path logic to collect the relation infos from an entity's type and 1 (or more) field type(s)</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return WorkflowAttributeLookupEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity with type identified by typeOfField has with the complement entity. </summary>
		/// <param name="fieldName">Name of the field</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection. The prefetch path properties
			// index element 0, so they rely on these four names always matching a case.
			switch(fieldName)
			{
				case "EnvmanRectypes":
					toReturn.Add(WorkflowAttributeLookupEntity.Relations.EnvmanRectypeEntityUsingWalIdWorkflowTemplate);
					break;
				case "WorkFlowActivities":
					toReturn.Add(WorkflowAttributeLookupEntity.Relations.WorkFlowActivityEntityUsingWalIdStatus);
					break;
				case "WorkFlowDetails":
					// WorkFlowDetails and WorkFlowDetailsTemplate both hold WorkFlowDetailEntity
					// objects but use different foreign keys, WalIdWorkflowModule and
					// WalIdTemplate. For that reason they are kept as separate collections.
					toReturn.Add(WorkflowAttributeLookupEntity.Relations.WorkFlowDetailEntityUsingWalIdWorkflowModule);
					break;
				case "WorkFlowDetailsTemplate":
					toReturn.Add(WorkflowAttributeLookupEntity.Relations.WorkFlowDetailEntityUsingWalIdTemplate);
					break;
				default:
					break;
			}
			return toReturn;
		}
		#region Class Property Declarations

		/// <summary>ISerializable member. Does custom serialization of the member collections.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, is non-empty, and the entity is not
				// marked for deletion. Otherwise null is written, and after deserialization the
				// getter creates a new empty collection on first access.
				info.AddValue("_envmanRectypes", ((this._envmanRectypes != null) && (this._envmanRectypes.Count > 0) && !this.MarkedForDeletion) ? this._envmanRectypes : null);
				info.AddValue("_workFlowActivities", ((this._workFlowActivities != null) && (this._workFlowActivities.Count > 0) && !this.MarkedForDeletion) ? this._workFlowActivities : null);
				info.AddValue("_workFlowDetails", ((this._workFlowDetails != null) && (this._workFlowDetails.Count > 0) && !this.MarkedForDeletion) ? this._workFlowDetails : null);
				info.AddValue("_workFlowDetailsTemplate", ((this._workFlowDetailsTemplate != null) && (this._workFlowDetailsTemplate.Count > 0) && !this.MarkedForDeletion) ? this._workFlowDetailsTemplate : null);
			}
			// The base call runs even under Fast optimization, so entity field data is always
			// serialized.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.WorkflowAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanRectype' to this entity.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanRectypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current WalId. If WalId is null, the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanRectypeFields.WalIdWorkflowTemplate, null, ComparisonOperator.Equal, this.WalId));
			return bucket;
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkFlowActivity' to this entity.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkFlowActivities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkFlowActivityFields.WalIdStatus, null, ComparisonOperator.Equal, this.WalId));
			return bucket;
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkFlowDetail' to this entity.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkFlowDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkFlowDetailFields.WalIdWorkflowModule, null, ComparisonOperator.Equal, this.WalId));
			return bucket;
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkFlowDetail' to this entity.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoWorkFlowDetailsTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkFlowDetailFields.WalIdTemplate, null, ComparisonOperator.Equal, this.WalId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of constructing new entity objects of the same type as this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkflowAttributeLookupEntityFactory));
		}

		#endregion

		#region Custom methods

		/// <summary>Adds the member collections of this entity</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first. The four collections then follow in this order, and
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in exactly the same order, or each collection ends up assigned to the wrong
			// field.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._envmanRectypes);
			collectionsQueue.Enqueue(this._workFlowActivities);
			collectionsQueue.Enqueue(this._workFlowDetails);
			collectionsQueue.Enqueue(this._workFlowDetailsTemplate);
		}
		/// <summary>Gets the member collections of this entity from the queue passed</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._envmanRectypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>)collectionsQueue.Dequeue();
			this._workFlowActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>)collectionsQueue.Dequeue();
			this._workFlowDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>)collectionsQueue.Dequeue();
			this._workFlowDetailsTemplate = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections which aren't empty.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts a collection once it has been created, even if it is empty. Reading any
			// of the collection properties creates its collection, so the result becomes true.
			toReturn |= this._envmanRectypes != null;
			toReturn |= this._workFlowActivities != null;
			toReturn |= this._workFlowDetails != null;
			toReturn |= this._workFlowDetailsTemplate != null;
			return toReturn | base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue from the entity fields of this entity. Only creates new collection objects, doesn't fill them. Recursive member collection objects are merged. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue is consumed in the same order as the enqueues above. A
			// false flag enqueues null, which leaves that collection unset.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowActivityEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowDetailEntityFactory))) : null);
		}
		#endregion



		
		/// <summary>Checks if one of the relationships of this type has a one way relationship, ie.: only related data in this object which points to other entity data. Relations which are handled but aren't checked by this routine are: m:n, any target entity type inheriting from this entity type and real 1:1.</summary>
		/// <param name="propertyName">A relationship name to check for. If string.Empty, all relationships of this type are checked.</param>
		/// <returns>True if the property's name handed in points to a one-way set up relationship, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName) {
				default: return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>
		/// Sets the referenced object to the one handed in for the relationship represented by the field represented by 'fieldName'
		/// </summary>
		/// <param name="relatedEntity">Object to set as the referenced object</param>
		/// <param name="fieldName">name of the field to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored here, unlike SetRelatedEntityProperty, which
			// forwards them on.
			switch(fieldName)
			{
				case "EnvmanRectypes":
					this.EnvmanRectypes.Add((EnvmanRectypeEntity)relatedEntity);
					break;
				case "WorkFlowActivities":
					this.WorkFlowActivities.Add((WorkFlowActivityEntity)relatedEntity);
					break;
				case "WorkFlowDetails":
					this.WorkFlowDetails.Add((WorkFlowDetailEntity)relatedEntity);
					break;
				case "WorkFlowDetailsTemplate":
					this.WorkFlowDetailsTemplate.Add((WorkFlowDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the referenced object for the relationship represented by the field represented by 'fieldName'
		/// </summary>
		/// <param name="relatedEntity">Object to remove as the referenced object</param>
		/// <param name="fieldName">name of the field to set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanRectypes":
					base.PerformRelatedEntityRemoval(this.EnvmanRectypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkFlowActivities":
					base.PerformRelatedEntityRemoval(this.WorkFlowActivities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkFlowDetails":
					base.PerformRelatedEntityRemoval(this.WorkFlowDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkFlowDetailsTemplate":
					base.PerformRelatedEntityRemoval(this.WorkFlowDetailsTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references stored as FK fields in this entity. The list contains all references, whether they're empty or not.</summary>
		/// <returns>List with IRelation objects, referred to as m:1 relationships.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects which depend on this entity via a 1:1 relationship. The list is empty for this entity.</summary>
		/// <returns>List with IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The list contains all collections, whether they're empty or not.</summary>
		/// <returns>List with IEntityCollection objects, referred to as 1:n relationships.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading through the properties rather than the fields creates any missing
			// collection, so the list always holds four non-null entries.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanRectypes);
			toReturn.Add(this.WorkFlowActivities);
			toReturn.Add(this.WorkFlowDetails);
			toReturn.Add(this.WorkFlowDetailsTemplate);
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Unlike GetMemberEntityCollections, this uses the raw fields, so a collection that
			// has never been accessed appears as null.
			toReturn.Add("EnvmanRectypes", this._envmanRectypes);
			toReturn.Add("WorkFlowActivities", this._workFlowActivities);
			toReturn.Add("WorkFlowDetails", this._workFlowDetails);
			toReturn.Add("WorkFlowDetailsTemplate", this._workFlowDetailsTemplate);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}



		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so a lookup by any mapped field name finds an
			// entry instead of a missing key.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalIdParent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalLookupCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalParam1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalRefrenceKey", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalRefrenceTableName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalSortIndex", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WalUpdatedOn", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkflowAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields and Validator are assigned before InitClassMembers, so dependency injection
			// and OnInitClassMembersComplete see a fully built field set.
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyMethod
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Static Relation member definitions

		/// <summary>Gets a new RelationCollection object with all the relations of this entity</summary>
		public static RelationClasses.WorkflowAttributeLookupRelations Relations
		{
			// Each access builds a new relations object, so results from it can be modified freely
			// without affecting later calls.
			get	{ return new RelationClasses.WorkflowAttributeLookupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Returns empty hashtable if no custom properties are available.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Gets an IPrefetchPathElement2 object which is set up to eagerly fetch the EnvmanRectype entities related to this entity via their WalIdWorkflowTemplate relation (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanRectypes { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanRectypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkflowAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanRectypeEntity, 0, null, null, null, null, "EnvmanRectypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets an IPrefetchPathElement2 object which is set up to eagerly fetch the WorkFlowActivity entities related to this entity via their WalIdStatus relation (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkFlowActivities { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowActivityEntityFactory))), (IEntityRelation)GetRelationsForField("WorkFlowActivities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkflowAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowActivityEntity, 0, null, null, null, null, "WorkFlowActivities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets an IPrefetchPathElement2 object which is set up to eagerly fetch the WorkFlowDetail entities related to this entity via their WalIdWorkflowModule relation (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkFlowDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowDetailEntityFactory))), (IEntityRelation)GetRelationsForField("WorkFlowDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkflowAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowDetailEntity, 0, null, null, null, null, "WorkFlowDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets an IPrefetchPathElement2 object which is set up to eagerly fetch the WorkFlowDetail entities related to this entity via their WalIdTemplate relation (1:n)</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkFlowDetailsTemplate { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowDetailEntityFactory))), (IEntityRelation)GetRelationsForField("WorkFlowDetailsTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkflowAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkFlowDetailEntity, 0, null, null, null, null, "WorkFlowDetailsTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }


		/// <summary>The CustomProperties for this entity type</summary>
		/// <remarks>Returns empty hashtable if no custom properties are available.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return WorkflowAttributeLookupEntity.CustomProperties;} }
		
		/// <summary>The FieldsCustomProperties for this entity type. The returned hashtable contains per field (the key) a hashtable with property-value pairs as its value.</summary>
		/// <remarks>Returns empty hashtable if no custom properties are available.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The FieldsCustomProperties for this entity type. The returned hashtable contains per field (the key) a hashtable with property-value pairs as its value.</summary>
		/// <remarks>Returns empty hashtable if no custom properties are available.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return WorkflowAttributeLookupEntity.FieldsCustomProperties;} }




		/// <summary>The Rowguid property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is read-only in the table and not nullable. Reading it before it has a value
			// still casts straight to Guid.
			get { return (System.Guid)GetValue((int)WorkflowAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>The WalActive property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> WalActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkflowAttributeLookupFieldIndex.WalActive, false); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalActive, value); }
		}

		/// <summary>The WalCreatedBy property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalCreatedBy
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalCreatedBy, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalCreatedBy, value); }
		}

		/// <summary>The WalCreatedOn property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> WalCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkflowAttributeLookupFieldIndex.WalCreatedOn, false); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalCreatedOn, value); }
		}

		/// <summary>The WalDescription property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalDescription
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalDescription, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalDescription, value); }
		}

		/// <summary>The WalId property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>Table primary key field</remarks>
		public virtual System.String WalId
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalId, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalId, value); }
		}

		/// <summary>The WalIdParent property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_ID_PARENT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalIdParent
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalIdParent, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalIdParent, value); }
		}

		/// <summary>The WalLookupCode property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_LOOKUP_CODE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalLookupCode
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalLookupCode, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalLookupCode, value); }
		}

		/// <summary>The WalName property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalName
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalName, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalName, value); }
		}

		/// <summary>The WalParam1 property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_PARAM_1".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalParam1
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalParam1, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalParam1, value); }
		}

		/// <summary>The WalRefrenceKey property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_REFRENCE_KEY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalRefrenceKey
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalRefrenceKey, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalRefrenceKey, value); }
		}

		/// <summary>The WalRefrenceTableName property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_REFRENCE_TABLE_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalRefrenceTableName
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalRefrenceTableName, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalRefrenceTableName, value); }
		}

		/// <summary>The WalShortCode property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_SHORT_CODE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalShortCode
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalShortCode, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalShortCode, value); }
		}

		/// <summary>The WalSortIndex property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_SORT_INDEX".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Decimal> WalSortIndex
		{
			get { return (Nullable<System.Decimal>)GetValue((int)WorkflowAttributeLookupFieldIndex.WalSortIndex, false); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalSortIndex, value); }
		}

		/// <summary>The WalUpdatedBy property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.String WalUpdatedBy
		{
			get { return (System.String)GetValue((int)WorkflowAttributeLookupFieldIndex.WalUpdatedBy, true); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalUpdatedBy, value); }
		}

		/// <summary>The WalUpdatedOn property of the Entity WorkflowAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkflowAttributeLookup"."WAL_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> WalUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkflowAttributeLookupFieldIndex.WalUpdatedOn, false); }
			set	{ SetValue((int)WorkflowAttributeLookupFieldIndex.WalUpdatedOn, value); }
		}



		/// <summary>Represents the navigator which is mapped onto the association 'WorkflowAttributeLookup.EnvmanRectypes - EnvmanRectype.WalIdWorkflowTemplate'</summary>
		[TypeContainedAttribute(typeof(EnvmanRectypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanRectypeEntity> EnvmanRectypes
		{
			get { return GetOrCreateEntityCollection<EnvmanRectypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory>("WorkflowAttributeLookup", true, false, ref _envmanRectypes); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'WorkflowAttributeLookup.WorkFlowActivities - WorkFlowActivity.WalIdStatus'</summary>
		[TypeContainedAttribute(typeof(WorkFlowActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowActivityEntity> WorkFlowActivities
		{
			get { return GetOrCreateEntityCollection<WorkFlowActivityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowActivityEntityFactory>("WorkflowAttributeLookup", true, false, ref _workFlowActivities); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'WorkflowAttributeLookup.WorkFlowDetails - WorkFlowDetail.WalIdWorkflowModule'</summary>
		[TypeContainedAttribute(typeof(WorkFlowDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity> WorkFlowDetails
		{
			get { return GetOrCreateEntityCollection<WorkFlowDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowDetailEntityFactory>("WorkflowAttributeLookup", true, false, ref _workFlowDetails); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'WorkflowAttributeLookup.WorkFlowDetailsTemplate - WorkFlowDetail.WalIdTemplate'</summary>
		[TypeContainedAttribute(typeof(WorkFlowDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkFlowDetailEntity> WorkFlowDetailsTemplate
		{
			// The name passed here differs from the other three collections, which share
			// "WorkflowAttributeLookup". This separates the template association from
			// WorkFlowDetails, even though both collections hold the same entity type.
			get { return GetOrCreateEntityCollection<WorkFlowDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkFlowDetailEntityFactory>("WorkflowAttributeLookupTemplate", true, false, ref _workFlowDetailsTemplate); }
		}


		
		/// <summary>Gets the inheritance hierarchy type of this entity. Which means whether this entity is standalone, hierarchy root or hierarchy leaf</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return (false || LLBLGenProIsInHierarchyOfType == InheritanceHierarchyType.TargetPerEntityHierarchy); } }
		
		/// <summary>Returns the value of the EntityType property of this object.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkflowAttributeLookupEntity; } }

		#endregion
		
		#region Custom Entity code
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		///<summary>Occurs when the validation status changes</summary>
		public event EventHandler ValidationChanged;

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Gets or sets if the entity is valid. An entity is valid after the ValidateThis() method has been called. If one of the entity's values is changed, the
		/// entity is no longer valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// ValidationChanged is raised only when the value actually changes. Setting the
				// same value twice raises no event.
				if (_isValid != value)
				{
					_isValid = value;

					// Notify that the ValidationChanged has been changed
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates the business rules. Use this method only to perform complicated business rules on the entity. </summary>
		public bool ValidateThis()
		{
			// A rule that returns null or an empty string passes. Any other text becomes the error
			// for the field named by the rule's key, and no flag is set that would make the entity
			// look changed.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity depends on every recorded field error, not only on errors from this run. An
			// error left from an earlier call or set from outside still makes the entity invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Audit columns are matched by name suffix, not by field index. Any field whose name ends
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so for this entity that
		/// means WalCreatedBy, WalCreatedOn, WalUpdatedBy and WalUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			Microsoft.Practices.ServiceLocation.IServiceLocator serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string FieldName in this.Fields.GetFieldNames())
			{
				// Creation fields are stamped only while the entity is new. Saving an existing
				// entity leaves its CreatedBy and CreatedOn values untouched.
				if (this.IsNew)
				{
					if (FieldName.EndsWith(@"CreatedBy"))
					{
                        // When the current user has a null UserId, the field keeps its previous
                        // value rather than being set to null. GetCurrentUser is called once for
                        // the check and again for the value.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[FieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (FieldName.EndsWith(@"CreatedOn"))
					{
						// Local time is used, not UTC. On a new entity, CreatedOn and UpdatedOn
						// are read from the clock in separate calls, so the two can differ
						// slightly.
						this.Fields[FieldName].CurrentValue = System.DateTime.Now;
					}
				}

				// Update fields are stamped on every save, whether the entity is new or existing.
				if (FieldName.EndsWith(@"UpdatedBy"))
				{
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[FieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (FieldName.EndsWith(@"UpdatedOn"))
				{
					this.Fields[FieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Setting this skips only the audit stamp. Validation and key generation still run on
		/// save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save order is audit stamp, then validation, then primary key generation. Moving key
		/// generation ahead of validation would let rules see a generated key. Moving the audit
		/// stamp after validation would leave the stamped values unchecked.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the caller owns the audit columns and the values
			// already in the fields are saved as they stand.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules see the stamped CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. It runs before key generation, so rules
			// still see a null WalId on a new entity.
			if (!ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationRule in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(validationRule.Value);
					}
				}

				// Any failing rule aborts the save with an exception. The message lists every
				// field error, each on its own line, and errors set earlier through
				// SetRelatedEntityFieldError are included as well.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
		
			// A key is generated only for a new entity with exactly one string primary key that is
			// still null. An empty string counts as a value and is kept as it is, and composite or
			// non-string keys are never generated here.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof (string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				Microsoft.Practices.ServiceLocation.IServiceLocator serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
                EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				// The generator decides whether this entity takes a generated identifier. When it
				// returns false, the null key stays and the save goes ahead with it.
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					string nextKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = nextKeyValue;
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
			// The error is stored without setting a dirty flag and stays until it is cleared. It
			// makes ValidateThis return false even when every rule passes.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Summary member names which can be used for design time indentifiers. It has constant values which represent valid member names of this object.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvmanRectypes</summary>
			public static readonly string EnvmanRectypes = "EnvmanRectypes";
		
			/// <summary>Member name WorkFlowActivities</summary>
			public static readonly string WorkFlowActivities = "WorkFlowActivities";
		
			/// <summary>Member name WorkFlowDetails</summary>
			public static readonly string WorkFlowDetails = "WorkFlowDetails";
		
			/// <summary>Member name WorkFlowDetailsTemplate</summary>
			public static readonly string WorkFlowDetailsTemplate = "WorkFlowDetailsTemplate";
		}


	}
}
