namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// LLBLGen Pro custom code.
	using System;
	using System.Collections.Generic;
				using System.ComponentModel;
		using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	
	using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
	


	/// <summary>Entity class which represents the entity 'BudgetDistributionPeriodType'.<br/><br/></summary>
	[Serializable]
	public class BudgetDistributionPeriodTypeEntity : CommonEntityBase
		{
		private EntityCollection<BudgetDistributionDetailEntity>	_budgetDistributionDetails;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetDistributionPeriodTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

/// <summary> CTor</summary>
		public BudgetDistributionPeriodTypeEntity() :base("BudgetDistributionPeriodTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetDistributionPeriodTypeEntity(IEntityFields2 fields):base("BudgetDistributionPeriodTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetDistributionPeriodTypeEntity</param>
		public BudgetDistributionPeriodTypeEntity(IValidator validator):base("BudgetDistributionPeriodTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor. Override to use a specific field hashtable.</summary>
		/// <param name="dptId">PK value for BudgetDistributionPeriodType which data should be fetched into this BudgetDistributionPeriodType object</param>
		public BudgetDistributionPeriodTypeEntity(System.String dptId):base("BudgetDistributionPeriodTypeEntity")
		{
			InitClassEmpty(null, null);
			this.DptId = dptId;
		}
		
				/// <summary> CTor. Override to use a specific field hashtable.</summary>
		/// <param name="dptId">PK value for BudgetDistributionPeriodType which data should be fetched into this BudgetDistributionPeriodType object</param>
		/// <param name="validator">The custom validator object for this BudgetDistributionPeriodTypeEntity</param>
		public BudgetDistributionPeriodTypeEntity(System.String dptId, IValidator validator):base("BudgetDistributionPeriodTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.DptId = dptId;
		}

#if !CF
		/// <summary> Protected Constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetDistributionPeriodTypeEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetDistributionDetails = (EntityCollection<BudgetDistributionDetailEntity>)info.GetValue("_budgetDistributionDetails", typeof(EntityCollection<BudgetDistributionDetailEntity>));
				
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetDistributionDetails":
					(this.BudgetDistributionDetails).Add((BudgetDistributionDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection which contain the relation objects with which the field / relations parameter can be used to fetch data.</summary>
		/// <param name="fieldName">Name of the field / relation.</param>
		/// <returns>Related relation object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return BudgetDistributionPeriodTypeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection which contain the relation objects with which the field parameter can be used to fetch data.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Related relation object</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetDistributionDetails":
					toReturn.Add(Relations.BudgetDistributionDetailEntityUsingDptId);
					break;
				default:
					break;
			}

			return toReturn;
		}


		/// <summary>Checks if for the relation between this entity and the entity related to it by the property specified there exists a one way relation (the related entity contains the foreign key field).<br/><br/>
		/// Example: between Order and OrderDetail there is a 1:n relation. The method will return true if the propertyName specified is the collection of OrderDetails in Order.</summary>
		/// <param name="propertyName">Name of the property to obtain the one way relation for</param>
		/// <returns>True if the relation between this entity and the property is a one way relation where the opposite entity has the foreign key field(s).</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturn = 0;
			switch(propertyName)
			{
				default:
					return (toReturn > 0) ? true : base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.<br/><br/>
		/// This method looks for the properties to sync in the RelatedEntityMappings collection supplied and will set it in the fieldName specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetDistributionDetails":
					(this.BudgetDistributionDetails).Add((BudgetDistributionDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relatedEntity of the unset operation.</param>
		/// <param name="fieldName">Name of the field to unset the related entity from.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetDistributionDetails":
					this.PerformRelatedEntityRemoval(this.BudgetDistributionDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the list of entities which depend on this entity: entities which have to be saved after this entity. </summary>
		/// <returns>Entities which have to be saved after this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Not implemented, there are no depending entities to return
			return toReturn;
		}
		
		/// <summary> Gets the list of entities this entity depends on: entities which have to be saved before this entity.</summary>
		/// <returns>Entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Not implemented, there are no dependent entities to return
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity. These are all entity objects which are directly related to this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetDistributionDetails);
			return toReturn;
		}


#if !CF
		/// <summary> Gets the info for serialization in the GetObjectData implementation in CommonEntityBase</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetDistributionDetails", ((_budgetDistributionDetails!=null) && (_budgetDistributionDetails.Count>0) && !this.MarkedForDeletion)?_budgetDistributionDetails:null);
			}
			
			base.GetObjectData(info, context);
		}
#endif
		
		/// <summary>Gets all the possible relations this entity can have. It's used for instance by validation routines, which validate if the entities in the passed in graph are related to this entity.</summary>
		/// <returns>A list of all the possible relations this entity can have.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetDistributionPeriodTypeRelations().GetAllRelations();
		}


		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so the related entity can be queried.</summary>
		/// <returns>IRelationPredicateBucket instance which contains all necessary information to query for related entities of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetDistributionDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetDistributionDetailFields.DptId, null, ComparisonOperator.Equal, this.DptId));
			
			return bucket;
		}

		/// <summary>Creates the entity factory for this type of entity.</summary>
		/// <returns>The entity factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetDistributionPeriodTypeEntityFactory));
		}

				/// <summary>Adds the member collections to the collections queue (depth first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetDistributionDetails);
		}
		
		/// <summary>Gets the member collections from the collections queue (depth first). Terminates the (recursive) fetch loop</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetDistributionDetails = (EntityCollection<BudgetDistributionDetailEntity>)collectionsQueue.Dequeue();
		}

				/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._budgetDistributionDetails != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Initiates the creation of member collections and stops when the not yet visited collection is encountered</summary>
		/// <param name="collectionsQueue">Queue of collections to add to.</param>
		/// <param name="requiredQueue">Queue of booleans which specify if the collection with the same index in the collectionsqueue is required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetDistributionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetDistributionDetailEntityFactory))) : null);
		}

				/// <summary>Gets all related data objects, stored in private member variables of this entity which aren't globally persistent, e.g. if they don't depend on a unique constraint.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetDistributionDetails", _budgetDistributionDetails);
			return toReturn;
		}
		

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
	
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptDefaultPercentage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptPeriodDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptPeriodType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptPeriodUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DptUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetDistributionPeriodTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static BudgetDistributionPeriodTypeRelations Relations
		{
			get	{ return new BudgetDistributionPeriodTypeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetDistributionDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetDistributionDetails
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<BudgetDistributionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetDistributionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetDistributionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionPeriodTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionDetailEntity, 0, null, null, null, null, "BudgetDistributionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The DptCreatedBy property of the Entity BudgetDistributionPeriodType</summary>
		public virtual System.String DptCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptCreatedBy, true); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptCreatedBy, value); }
		}

		/// <summary> The DptCreatedOn property of the Entity BudgetDistributionPeriodType</summary>
		public virtual Nullable<System.DateTime> DptCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptCreatedOn, false); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptCreatedOn, value); }
		}

		/// <summary> The DptDefaultPercentage property of the Entity BudgetDistributionPeriodType</summary>
		public virtual Nullable<System.Decimal> DptDefaultPercentage
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptDefaultPercentage, false); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptDefaultPercentage, value); }
		}

		/// <summary> The DptId property of the Entity BudgetDistributionPeriodType</summary>
		public virtual System.String DptId
		{
			get { return (System.String)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptId, true); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptId, value); }
		}

		/// <summary> The DptPeriodDesc property of the Entity BudgetDistributionPeriodType</summary>
		public virtual System.String DptPeriodDesc
		{
			get { return (System.String)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptPeriodDesc, true); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptPeriodDesc, value); }
		}

		/// <summary> The DptPeriodType property of the Entity BudgetDistributionPeriodType</summary>
		public virtual System.String DptPeriodType
		{
			get { return (System.String)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptPeriodType, true); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptPeriodType, value); }
		}

		/// <summary> The DptPeriodUnit property of the Entity BudgetDistributionPeriodType</summary>
		public virtual System.String DptPeriodUnit
		{
			get { return (System.String)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptPeriodUnit, true); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptPeriodUnit, value); }
		}

		/// <summary> The DptSortOrder property of the Entity BudgetDistributionPeriodType</summary>
		public virtual Nullable<System.Int32> DptSortOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptSortOrder, false); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptSortOrder, value); }
		}

		/// <summary> The DptUpdatedBy property of the Entity BudgetDistributionPeriodType</summary>
		public virtual System.String DptUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptUpdatedBy, true); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptUpdatedBy, value); }
		}

		/// <summary> The DptUpdatedOn property of the Entity BudgetDistributionPeriodType</summary>
		public virtual Nullable<System.DateTime> DptUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptUpdatedOn, false); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.DptUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetDistributionPeriodType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetDistributionPeriodTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetDistributionPeriodTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'BudgetDistributionDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(BudgetDistributionDetailEntity))]
		public virtual EntityCollection<BudgetDistributionDetailEntity> BudgetDistributionDetails
		{
			get { return GetOrCreateEntityCollection<BudgetDistributionDetailEntity, BudgetDistributionDetailEntityFactory>("BudgetDistributionPeriodType", true, false, ref _budgetDistributionDetails);	}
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
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionPeriodTypeEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
			
		/// <summary>Indicates whether the entity is valid or not</summary>
		public event EventHandler ValidationChanged;

		
		/// <summary>Returns true when the entity state is valid and stores the _isValid state value. Otherwise
		/// returns false and sets _isValid to false.</summary>
		public bool IsValidEntity
		{
		   get{
			  return _isValid;
		   }
		   
		   set
		   {
			 if( _isValid != value)
			 {
			    _isValid = value;
				
				if (ValidationChanged != null)
				{
				  ValidationChanged(this, EventArgs.Empty);
				}
			}
		   }
		}
		
		/// <summary>Performs entity level validation.</summary>
		public bool ValidateThis() 
		{
		  foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
		  {
		     string error = rule.Value();
			 if(!string.IsNullOrEmpty(error))
			 {
				this.SetEntityFieldError(rule.Key, error, false);
				OnPropertyChanged(rule.Key);
			 }
		  }
		   
		  IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
		  return IsValidEntity;
		}
		
			
		/// <summary>
		/// Sets CreatedOn, CreatedBy, UpdatedOn, UpdatedBy,
		/// </summary>
		private void SetAuditFields()
		{
		      var contextUserService = ServiceLocator.Current
                                              .GetInstance<IContextUserService>();
                  
                  foreach (string fieldName in this.Fields.GetFieldNames())
                  {
                      if (this.IsNew)
                      {
                          if (fieldName.EndsWith("CreatedBy"))
                          {
                              if (contextUserService.GetCurrentUser().UserId != null)
                              {                                    
                                 this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;                                    
                              }
                          }
                          if (fieldName.EndsWith("CreatedOn"))
                          {
                              this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                          }
                      }
                      if (fieldName.EndsWith("UpdatedBy"))
                      {
                          if (contextUserService.GetCurrentUser().UserId != null)
                          {
                             this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;                                    
                          }
                      }
                      if (fieldName.EndsWith("UpdatedOn"))
                      {                           
                          this.Fields[fieldName].CurrentValue = System.DateTime.Now;
                      } 
                                           
                  }
		}	
				
		public bool ByPassAutoAuditing { get; set; }
		
		protected override void OnBeforeEntitySave()
		{
		   base.OnBeforeEntitySave();
		   
		   if (!ByPassAutoAuditing)
		   {
		    SetAuditFields();
		   }
		   
		    // Call IsValid to force re-validation			  
		    if (!ValidateThis())
		    {		       
		       var result = new StringBuilder();
			   if(this.DataErrorInfoErrorsPerField !=null)
			   {
		          foreach(KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
		          {
		             result.Append(Environment.NewLine);
					 result.Append(kvp.Value);
		          }
			   }
		       var exceptionMessage = string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, result.ToString());		       
		       throw new ORMEntityValidationException(exceptionMessage, this);
		    }
		    
		    if (this.IsNew)
		    {
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(pkGen.IsEvraToStandardIdentifier(this))
							{
								string newId = pkGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
             }
		}
		
		/// <summary>
        /// SetRelatedEntityFieldError
        /// </summary>
        /// <param name="fieldname">fieldname</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);            
        }
		


		/// <summary>Models the members in this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetDistributionDetails</summary>
			public static readonly string BudgetDistributionDetails = "BudgetDistributionDetails";
		}
	}
}
