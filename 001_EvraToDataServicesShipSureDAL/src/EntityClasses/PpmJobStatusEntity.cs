using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmJobStatus'.<br/><br/></summary>
	[Serializable]
	public class PpmJobStatusEntity : CommonEntityBase
	{
		private HelperClasses.EntityCollection<WorkOrderEntity> _workOrders;
		private HelperClasses.EntityCollection<WorkOrderHistoryEntity> _workOrderHistories;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private	bool			_isValid;
		
		static PpmJobStatusEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Contructors

		/// <summary>
		/// Contains a set of rules based on which the entity is validated.
		/// Each key is the property name being validated.
		/// Each value is a function which will return the appropriate error message if validation fails or null otherwise.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="PpmJobStatusEntity"/> class.</summary>
		public PpmJobStatusEntity():base("PpmJobStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmJobStatusEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used when a new Entity instance is added to a typed list.</param>
		public PpmJobStatusEntity(IEntityFields2 fields):base("PpmJobStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmJobStatusEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmJobStatusEntity</param>
		public PpmJobStatusEntity(IValidator validator):base("PpmJobStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmJobStatusEntity"/> class.</summary>
		/// <param name="pjsId">PK value for PpmJobStatus which data should be fetched into this PpmJobStatus object</param>
		public PpmJobStatusEntity(System.String pjsId):base("PpmJobStatusEntity")
		{
			InitClassEmpty(null, null);
			this.PjsId = pjsId;
		}

		/// <summary>Initializes a new instance of the <see cref="PpmJobStatusEntity"/> class.</summary>
		/// <param name="pjsId">PK value for PpmJobStatus which data should be fetched into this PpmJobStatus object</param>
		/// <param name="validator">The custom validator object for this PpmJobStatusEntity</param>
		public PpmJobStatusEntity(System.String pjsId, IValidator validator):base("PpmJobStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.PjsId = pjsId;
		}
		
		/// <summary>Private constructor, for internal use only. Do not use. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmJobStatusEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
					this._workOrders = (HelperClasses.EntityCollection<WorkOrderEntity>)info.GetValue("_workOrders", typeof(HelperClasses.EntityCollection<WorkOrderEntity>));
					this._workOrderHistories = (HelperClasses.EntityCollection<WorkOrderHistoryEntity>)info.GetValue("_workOrderHistories", typeof(HelperClasses.EntityCollection<WorkOrderHistoryEntity>));

				base.FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)entity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "WorkOrders":
					toReturn.Add(PpmJobStatusEntity.Relations.WorkOrderEntityUsingPjsIdJobStatus);
					break;
				case "WorkOrderHistories":
					toReturn.Add(PpmJobStatusEntity.Relations.WorkOrderHistoryEntityUsingPjsIdJobStatus);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will return true if the entity has any single-sided relations.</summary>
		/// <param name="propertyName">Name of the property which mapped onto the relation to check, or null to check if the entity has any relations at all.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations <= 0) ? base.CheckOneWayRelations(propertyName) : true;
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)relatedEntity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for.</param>
		/// <param name="fieldName">Name of the field which should be looked for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{ 
			switch(fieldName)
			{
				case "WorkOrders":
					base.PerformRelatedEntityRemoval(this.WorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrderHistories":
					base.PerformRelatedEntityRemoval(this.WorkOrderHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity (many-to-one relations) </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referencing this entity (one-to-one relations) </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all member EntityCollections. (one-to-many and m:n relations)</summary>
		/// <returns>A list with all EntityCollections in it, which are a member of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.WorkOrders);
			toReturn.Add(this.WorkOrderHistories);
			return toReturn;
		}

#if !CF	
		/// <summary>Writes the member collections to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_workOrders", (((_workOrders!=null) && (_workOrders.Count>0) && !this.MarkedForDeletion)?_workOrders:null));
				info.AddValue("_workOrderHistories", (((_workOrderHistories!=null) && (_workOrderHistories.Count>0) && !this.MarkedForDeletion)?_workOrderHistories:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif

		/// <summary> Gets all relations of the PpmJobStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relation</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmJobStatusRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type EntityType
		/// using a relation of type EntityRelationType.</summary>
		/// <returns>IRelationPredicateBucket ready for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.WorkOrderFields.PjsIdJobStatus, null, ComparisonOperator.Equal, this.PjsId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type EntityType
		/// using a relation of type EntityRelationType.</summary>
		/// <returns>IRelationPredicateBucket ready for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.WorkOrderHistoryFields.PjsIdJobStatus, null, ComparisonOperator.Equal, this.PjsId));
			return bucket;
		}
		
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmJobStatusEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._workOrders);
			collectionsQueue.Enqueue(this._workOrderHistories);
		}
		
		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_workOrders = (HelperClasses.EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
			_workOrderHistories = (HelperClasses.EntityCollection<WorkOrderHistoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has database-backed related collection which are already populated. Used by refresh logic.</summary>
		/// <returns>true if this entity has populated database-backed collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._workOrders != null;
			toReturn |= this._workOrderHistories != null;
			return toReturn || base.HasPopulatedMemberEntityCollections(); 
		}
		
		/// <summary> Creates the member entity collections queue based on the flags specified in requiredQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new HelperClasses.EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new HelperClasses.EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with the contents of all the fields of this entity. Key is fieldname, value is the
		/// related entity or related entity collection of which the fields are added to this dictionary.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("WorkOrders", this._workOrders);
			toReturn.Add("WorkOrderHistories", this._workOrderHistories);
			return toReturn;
		}
		

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup			

		/// <summary> Initializes the hashtables for the custom properties and fields custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjsSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjsStatusCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjsStatusDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Class Initialization		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmJobStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		#endregion
		
		#region Custom Methods		

		/// <summary>Returns an instance of the RelationClass which represents the relations this entity has.</summary>
		public static PpmJobStatusRelations Relations { get { return new PpmJobStatusRelations(); }}





		/// <summary> Gets custom information for this entity type. The returned dictionaries are read-only. </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
			

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrders
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new HelperClasses.EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrderHistory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistories
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new HelperClasses.EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#endregion
		
		#region Redundant code on base class to make this code visible to WPF designer

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Read-only property</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary> Gets the field custom properties for this entity type</summary>
		/// <remarks>Read-only property</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Gets the field custom properties for this entity type</summary>
		/// <remarks>Read-only property</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion

		#endregion

		#region Custom Attributes

		#endregion
		
		#region Included code

		#endregion

		/// <summary> Gets / sets the value of the PjbUpdatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobStatus"."PjbUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK? is identity?): Nullable, Not PK, Not Identity</remarks>
		public virtual System.String PjbUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmJobStatusFieldIndex.PjbUpdatedBy, true); }
			set	{ SetValue((int)PpmJobStatusFieldIndex.PjbUpdatedBy, value); }
		}
		/// <summary> Gets / sets the value of the PjbUpdatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobStatus"."PjbUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK? is identity?): Not Nullable, Not PK, Not Identity</remarks>
		public virtual System.DateTime PjbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmJobStatusFieldIndex.PjbUpdatedOn, true); }
			set	{ SetValue((int)PpmJobStatusFieldIndex.PjbUpdatedOn, value); }
		}
		/// <summary> Gets / sets the value of the PjsDeleted field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobStatus"."PjsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK? is identity?): Not Nullable, Not PK, Not Identity</remarks>
		public virtual System.Boolean PjsDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmJobStatusFieldIndex.PjsDeleted, true); }
			set	{ SetValue((int)PpmJobStatusFieldIndex.PjsDeleted, value); }
		}
		/// <summary> Gets / sets the value of the PjsId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobStatus"."PjsId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK? is identity?): Not Nullable, PK, Not Identity</remarks>
		public virtual System.String PjsId
		{
			get { return (System.String)GetValue((int)PpmJobStatusFieldIndex.PjsId, true); }
			set	{ SetValue((int)PpmJobStatusFieldIndex.PjsId, value); }
		}
		/// <summary> Gets / sets the value of the PjsSortOrder field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobStatus"."PjsSortOrder".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK? is identity?): Not Nullable, Not PK, Not Identity</remarks>
		public virtual System.Decimal PjsSortOrder
		{
			get { return (System.Decimal)GetValue((int)PpmJobStatusFieldIndex.PjsSortOrder, true); }
			set	{ SetValue((int)PpmJobStatusFieldIndex.PjsSortOrder, value); }
		}
		/// <summary> Gets / sets the value of the PjsStatusCode field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobStatus"."PjsStatusCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK? is identity?): Nullable, Not PK, Not Identity</remarks>
		public virtual System.String PjsStatusCode
		{
			get { return (System.String)GetValue((int)PpmJobStatusFieldIndex.PjsStatusCode, true); }
			set	{ SetValue((int)PpmJobStatusFieldIndex.PjsStatusCode, value); }
		}
		/// <summary> Gets / sets the value of the PjsStatusDescription field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobStatus"."PjsStatusDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK? is identity?): Nullable, Not PK, Not Identity</remarks>
		public virtual System.String PjsStatusDescription
		{
			get { return (System.String)GetValue((int)PpmJobStatusFieldIndex.PjsStatusDescription, true); }
			set	{ SetValue((int)PpmJobStatusFieldIndex.PjsStatusDescription, value); }
		}
		/// <summary> Gets / sets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobStatus"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK? is identity?): Not Nullable, Not PK, Not Identity</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmJobStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmJobStatusFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'WorkOrderEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual HelperClasses.EntityCollection<WorkOrderEntity> WorkOrders
		{
			get { return GetOrCreateEntityCollection<WorkOrderEntity, FactoryClasses.WorkOrderEntityFactory>("PpmJobStatu", true, false, ref _workOrders); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'WorkOrderHistoryEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(WorkOrderHistoryEntity))]
		public virtual HelperClasses.EntityCollection<WorkOrderHistoryEntity> WorkOrderHistories
		{
			get { return GetOrCreateEntityCollection<WorkOrderHistoryEntity, FactoryClasses.WorkOrderHistoryEntityFactory>("PpmJobStatu", true, false, ref _workOrderHistories); }
		}
	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets a value indicating whether this instance is a subtype </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Gets the type of the entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobStatusEntity; } }

		/// <summary> Always called after initialization of the entity is complete but before the ApplyEntityChangedSignalingStrategy call/internal additional initialization is performed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Entity IDE configurations
		public static class MemberNames
		{
			public static readonly string WorkOrders = "WorkOrders";
			public static readonly string WorkOrderHistories = "WorkOrderHistories";
		}
		#endregion

		#region Entity validation

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Defines if the entity is properly populated (IsNew) and if validation has passed.
		/// This property is also being used to define if the Save button should be enabled/disabled.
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
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Executes all validations rules and compiles a list of errors which is then added (per field) to the hashtable containing this entity's errors.
		/// Returns true if no errors were detected, false otherwise.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var validationRule in _validationRules)
			{
				string validationResult = validationRule.Value();

				if(!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			//Is valid if errors is zero or null.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			//the below code, will run an if against every fields in the current entity. If the field has the suffix of CreatedBy/UpdatedBy, or CreatedOn/UpdatedOn, it will automatically assign the current user and current date on save
			//removes the need for getting the current user, and assigning it to the audit field's in the entity save method.
			foreach(var field in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(field.EndsWith("CreatedBy"))
					{
						if(currentUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
						};
					}

					if(field.EndsWith("CreatedOn"))
					{
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if(field.EndsWith("UpdatedBy"))
				{
					if(currentUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
					};
				}

				if(field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//first performs the entity validation
			if(!ValidateThis())
			{
				var errorText = new StringBuilder();

				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var entityValidationError in DataErrorInfoErrorsPerField)
					{
						errorText.Append(Environment.NewLine);
						errorText.Append(entityValidationError.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, errorText.ToString()), this);
			}

			// if it is a new entity. automatically create the primary key field if it is missing. 
			if(IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					//string primary keys created at TDA have the field data type of String. not all entities in the DB will follow the TDA auto key generation. 
					//we don't want to cause errors by generating the primary key where its not needed
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedId = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedId;
							}
						}
					}
				}
			}
		}
		#endregion

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			//for some reason, the SetEntityFieldError is not triggering the on property change event.
			//call both since at the moment, we don't know if we will have access to events (in certain DI scenarios).
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);//triggers the event to update UI from model
		}
	}

}
