using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetSfCompany'.<br/><br/>
	/// </summary>
	[Serializable]
	public class BudgetSfCompanyEntity : CommonEntityBase
	{
		private EntityCollection<BudgetBidRequestEntity> _budgetBidRequests;
		private EntityCollection<BudgetSfMappingCompanyEntity> _budgetSfMappingCompanies;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		static BudgetSfCompanyEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public BudgetSfCompanyEntity():base("BudgetSfCompanyEntity")
		{
			InitClassEmpty(null, null);
		}
		

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfCompanyEntity(IEntityFields2 fields):base("BudgetSfCompanyEntity")
		{
			InitClassEmpty(null, fields);
		}
                			
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this BudgetSfCompanyEntity</param>
		public BudgetSfCompanyEntity(IValidator validator):base("BudgetSfCompanyEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="bclId">PK value for BudgetSfCompany which data should be fetched into this BudgetSfCompany object</param>
		public BudgetSfCompanyEntity(System.String bclId):base("BudgetSfCompanyEntity")
		{
			InitClassEmpty(null, null);
			this.BclId = bclId;
		}

		/// <summary> CTor</summary>
		/// <param name="bclId">PK value for BudgetSfCompany which data should be fetched into this BudgetSfCompany object</param>
		/// <param name="validator">The custom validator object for this BudgetSfCompanyEntity</param>
		public BudgetSfCompanyEntity(System.String bclId, IValidator validator):base("BudgetSfCompanyEntity")
		{
			InitClassEmpty(validator, null);
			this.BclId = bclId;
		}

#if !CF
		/// <summary>
		/// Protected constructor for deserialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfCompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				_budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EntityCollection<BudgetBidRequestEntity>));
				_budgetSfMappingCompanies = (EntityCollection<BudgetSfMappingCompanyEntity>)info.GetValue("_budgetSfMappingCompanies", typeof(EntityCollection<BudgetSfMappingCompanyEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif

		/// <summary>
		/// Sets the related entity property to the entity specified. If the propertyname specified is "EntityX" which is a 1:1 related entity, the call is routed
		/// to the SetRelatedEntityProperty property of (property) EntityX in this instance. If the propertyname specified is "MyEntityCollection" and it's a
		/// 1:n related entity, the call is routed to the SetRelatedEntityProperty property of MyEntityCollection.
		/// </summary>
		/// <param name="propertyName">Name of the property which has to be set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetSfMappingCompanies":
					this.BudgetSfMappingCompanies.Add((BudgetSfMappingCompanyEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity to the default data source, for the field with the fieldName specified. The relation is returned as RelationCollection, a collection of IRelation objects.</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>A RelationCollection with all the IRelation instances which are used/required to form the relation between the entities mapped on this entity and the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity to the default data source, for the field with the fieldName specified. The relation is returned as RelationCollection, a collection of IRelation objects.</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>A RelationCollection with all the IRelation instances which are used/required to form the relation between the entities mapped on this entity and the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBidRequests":
					toReturn.Add(BudgetSfCompanyEntity.Relations.BudgetBidRequestEntityUsingBclId);
					break;
				case "BudgetSfMappingCompanies":
					toReturn.Add(BudgetSfCompanyEntity.Relations.BudgetSfMappingCompanyEntityUsingBclId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations for the property specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a one way relation applies for the property, otherwise the result of the base check.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
 		}
 		 		
		/// <summary>Sets the related entity passed in to the relation mapped onto the field name specified.</summary>
		/// <param name="relatedEntity">Related entity to set </param>
		/// <param name="fieldName">Name of the field in this Entity which holds the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetSfMappingCompanies":
					this.BudgetSfMappingCompanies.Add((BudgetSfMappingCompanyEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related Entity, based on the name of the property where the relation is mapped onto.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field in the entity to unset. This can either be an related entity property or a collection collection property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the update of this relation to the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfMappingCompanies":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingCompanies, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity instances which have to be persisted before this entity. This due to dependencies in the
		/// foreign key constraints of the used tables/views. Not all entity instances returned are required to be saved, depending on the state of the objects.</summary>
		/// <returns>List with entities to save before this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;		
		}

		/// <summary>Gets a list of all entity instances which depend on this entity, that is to say, have to be persisted after this entity has been persisted.
		/// Not all entity instances returned are required to be saved, depending on the state of the objects themselves</summary>
		/// <returns>List with entities to save after this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;		
		}
		
		/// <summary>Gets a list of all related collections in this entity which should be persisted after this entity is persisted because of the CRUD operation specified or a dependency on this entity.</summary>
		/// <returns>List of entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.BudgetSfMappingCompanies);
			return toReturn;
		}

#if !CF
		/// <summary>Method called from the GetObjectData implementation to populate the SerializationInfo instance with the entity's member variables</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion) ? _budgetBidRequests : null);
				info.AddValue("_budgetSfMappingCompanies", ((_budgetSfMappingCompanies!=null) && (_budgetSfMappingCompanies.Count>0) && !this.MarkedForDeletion) ? _budgetSfMappingCompanies : null);
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets all relations of this Entity with other entities, as a list of IEntityRelation objects. Usable for prefetch path creation</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfCompanyRelations().GetAllRelations();
		}

		/// <summary>Gets the RelationPredicateBucket instance which produces the relation with the related entity BudgetBidRequestEntity, as used in a filter.</summary>
		/// <returns>RelationPredicateBucket instance supporting a relation from BudgetSfCompanyEntity using the underlying relation for a filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.BclId, null, ComparisonOperator.Equal, this.BclId));
			return bucket;
		}

		/// <summary>Gets the RelationPredicateBucket instance which produces the relation with the related entity BudgetSfMappingCompanyEntity, as used in a filter.</summary>
		/// <returns>RelationPredicateBucket instance supporting a relation from BudgetSfCompanyEntity using the underlying relation for a filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingCompanies()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingCompanyFields.BclId, null, ComparisonOperator.Equal, this.BclId));
			return bucket;
		}

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfCompanyEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetBidRequests);
			collectionsQueue.Enqueue(this._budgetSfMappingCompanies);
		}
				
		/// <summary>Gets the member collections from the collections queue for recursive fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>) collectionsQueue.Dequeue();
			_budgetSfMappingCompanies = (EntityCollection<BudgetSfMappingCompanyEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections.</summary>
		/// <returns><c>true</c> if fields are populated for the entity, <c>false</c> otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._budgetBidRequests != null;
			toReturn |= this._budgetSfMappingCompanies != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required map queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetSfMappingCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCompanyEntityFactory))) : null);
		}
				
		/// <summary>Gets a dictionary of related entity instances, directly related to this entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetSfMappingCompanies", _budgetSfMappingCompanies);
			return toReturn;
		}
				
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfCompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations of the entity type 'BudgetSfCompany'.</summary>
		public static RelationClasses.BudgetSfCompanyRelations Relations
		{
			get { return new RelationClasses.BudgetSfCompanyRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with name / value pairs of the custom properties found in the Dictionary custom property hashtable. </returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBidRequest'.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (IEntityRelation)BudgetSfCompanyEntity.GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSfMappingCompany'.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingCompanies
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetSfMappingCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCompanyEntityFactory))), (IEntityRelation)BudgetSfCompanyEntity.GetRelationsForField("BudgetSfMappingCompanies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCompanyEntity, 0, null, null, null, null, "BudgetSfMappingCompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the custom properties for this entity's type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for all fields in this entity's type</summary>
		/// <returns>Dictionary with per field name / value pairs of the custom properties found in the Dictionary custom property hashtable.</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for all fields in this entity's type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The BclCreatedBy property of the Entity BudgetSfCompany<br/><br/></summary>
		public virtual System.String BclCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfCompanyFieldIndex.BclCreatedBy, true); }
			set	{ SetValue((int)BudgetSfCompanyFieldIndex.BclCreatedBy, value); }
		}

		/// <summary> The BclCreatedOn property of the Entity BudgetSfCompany<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BclCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfCompanyFieldIndex.BclCreatedOn, false); }
			set	{ SetValue((int)BudgetSfCompanyFieldIndex.BclCreatedOn, value); }
		}

		/// <summary> The BclId property of the Entity BudgetSfCompany<br/><br/></summary>
		public virtual System.String BclId
		{
			get { return (System.String)GetValue((int)BudgetSfCompanyFieldIndex.BclId, true); }
			set	{ SetValue((int)BudgetSfCompanyFieldIndex.BclId, value); }
		}

		/// <summary> The BclName property of the Entity BudgetSfCompany<br/><br/></summary>
		public virtual System.String BclName
		{
			get { return (System.String)GetValue((int)BudgetSfCompanyFieldIndex.BclName, true); }
			set	{ SetValue((int)BudgetSfCompanyFieldIndex.BclName, value); }
		}

		/// <summary> The BclUpdatedBy property of the Entity BudgetSfCompany<br/><br/></summary>
		public virtual System.String BclUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfCompanyFieldIndex.BclUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfCompanyFieldIndex.BclUpdatedBy, value); }
		}

		/// <summary> The BclUpdatedOn property of the Entity BudgetSfCompany<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BclUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfCompanyFieldIndex.BclUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfCompanyFieldIndex.BclUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetSfCompany<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfCompanyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfCompanyFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetBidRequestEntity' which are related to this entity via a 1:n relation. The collection is created when not yet present.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestEntity))]
		public virtual EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("BudgetSfCompany", true, false, ref _budgetBidRequests); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetSfMappingCompanyEntity' which are related to this entity via a 1:n relation. The collection is created when not yet present.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingCompanyEntity))]
		public virtual EntityCollection<BudgetSfMappingCompanyEntity> BudgetSfMappingCompanies
		{
			get { return GetOrCreateEntityCollection<BudgetSfMappingCompanyEntity, BudgetSfMappingCompanyEntityFactory>("BudgetSfCompany", true, false, ref _budgetSfMappingCompanies); }
		}

		/// <summary>Returns the InheritanceHierarchyType value which indicates the role this Entity object has in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if the entity is a subtype in an inheritance hierarchy, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}
						

		/// <summary>Gets the type of the hierarchy this entity is in. If this entity is not in a hierarchy, this property returns the same as LLBLGenProIsInHierarchy. If this
		/// entity is a subtype, it will return the 'base' type of the hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfCompanyEntity; }
		}
		
		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Event which gets raised when the validity of this entity changes</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets and sets whether this object is valid.
		/// </summary>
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
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this object.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}


				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

			}
		}

		/// <summary>
		/// If true, will not turn on auto audit field.
		/// Used for syncing only.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Triggered before this entity is saved for insertion or update.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(err.Value);
					}
				}


				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine +
					sb.ToString(), this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator =
								ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newKey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}


		}

		/// <summary>
		/// Sets an error on the field specified and signals the property change.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the member properties mapped onto relations.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBidRequests</summary>
			public static readonly string BudgetBidRequests = "BudgetBidRequests";
			/// <summary>Member name BudgetSfMappingCompanies</summary>
			public static readonly string BudgetSfMappingCompanies = "BudgetSfMappingCompanies";
		}
	}
}
