using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetAuditLogModule'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetAuditLogModuleEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEventTypeEntity> _budgetAuditLogEventTypes;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		bool _isValid;
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static BudgetAuditLogModuleEntity()
		{
			SetupCustomPropertyHashtables();

		}
		/// <summary>CTor</summary>
		public BudgetAuditLogModuleEntity()
			: base("BudgetAuditLogModuleEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. The new entity will be associated with these fields</param>
		public BudgetAuditLogModuleEntity(IEntityFields2 fields)
			: base("BudgetAuditLogModuleEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetAuditLogModuleEntity</param>
		public BudgetAuditLogModuleEntity(IValidator validator)
			: base("BudgetAuditLogModuleEntity")
		{
			this.InitClassEmpty(validator, null);
		}
		/// <summary>CTor</summary>
		/// <param name="bamId"></param>
		public BudgetAuditLogModuleEntity(System.String bamId)
			: base("BudgetAuditLogModuleEntity")
		{
			this.InitClassEmpty(null, null);
			this.BamId = bamId;
		}

		/// <summary>CTor</summary>
		/// <param name="bamId"></param>
		/// <param name="validator">The custom validator object for this BudgetAuditLogModuleEntity</param>
		public BudgetAuditLogModuleEntity(System.String bamId, IValidator validator)
			: base("BudgetAuditLogModuleEntity")
		{
			this.InitClassEmpty(validator, null);
			this.BamId = bamId;

		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected BudgetAuditLogModuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetAuditLogEventTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEventTypeEntity>)info.GetValue("_budgetAuditLogEventTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEventTypeEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is null or empty, it tries to set the right property</summary>
		/// <param name="propertyName">Name of the property which points to the entity (or entity collection) in this entity</param>
		/// <param name="entity">The entity to set as the property (or add to the collection, if the property is a collection)</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetAuditLogEventTypes":
					this.BudgetAuditLogEventTypes.Add((BudgetAuditLogEventTypeEntity)entity);
					break;
				default:
						this.OnSetRelatedEntityProperty(propertyName, entity);
						break;
			}
		}

		/// <summary>Gets the relations collection for the specified field and returns it. Used by the EntityFieldCore object for prefetch functionality traversal.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>the type-specific relations collection for this entity for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection for the specified field and returns it.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>the type-specific relations collection for this entity for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetAuditLogEventTypes":
					relations.Add(BudgetAuditLogModuleEntity.Relations.BudgetAuditLogEventTypeEntityUsingBamId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks whether or not there are depending related one-way entities, ifso the one way relation is followed. Then checks if there are related entities referenced by this entity. Override in derived entity class to add new relations not yet defined.</summary>
		/// <param name="propertyName">Name of the property for which the check should be done. If empty, all properties are checked</param>
		/// <returns>true if there are references to this entity which are changed/new and therefor have to be saved first, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName ?? string.Empty)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field which represents the FK to set (in this entity, pointing to the related entity)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetAuditLogEventTypes":
					this.BudgetAuditLogEventTypes.Add((BudgetAuditLogEventTypeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property which has the entity specified as its value (reverse reference).</summary>
		/// <param name="relatedEntity">Entity which holds property to unset. </param>
		/// <param name="fieldName">Name of the field which represents the FK to unset (in this entity, pointing to the related entity)</param>
		/// <param name="signalRelatedEntityManyToOne">if set to false, the related entity is not signaled about the unset action being performed, otherwise it is</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetAuditLogEventTypes":
					base.PerformRelatedEntityRemoval(this.BudgetAuditLogEventTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which this entity directly depends on.</summary>
		/// <returns>the list of entities this entity directly depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the related entities which directly depend on this entity.</summary>
		/// <returns>the list of entities which directly depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the member entity collections of this entity.</summary>
		/// <returns>the list of member entity collections referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetAuditLogEventTypes);
			return toReturn;
		}


		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetAuditLogEventTypes", ((_budgetAuditLogEventTypes != null) && (_budgetAuditLogEventTypes.Count > 0) && !this.MarkedForDeletion) ? _budgetAuditLogEventTypes : null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity type</summary>
		/// <returns>A list with the IEntityRelation objects of this type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetAuditLogModuleRelations().GetAllRelations();
		}


		/// <summary>Creates a relation predicate bucket to fetch the related BudgetAuditLogEventTypeEntity objects.</summary>
		/// <returns>the filled in relation predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetAuditLogEventTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetAuditLogEventTypeFields.BamId, null, ComparisonOperator.Equal, this.BamId));
			return bucket;
		}

		/// <summary>Creates a new entity factory for the entity type for which this instance is made for.</summary>
		/// <returns>Entity factory for the instance type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetAuditLogModuleEntityFactory));
		}
		/// <summary>Adds the member entity collections in the collection queue to the full list of member entity collections</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetAuditLogEventTypes);
		}

		/// <summary>Gets from the queue the member entity collections and sets it to the corresponding member entity collection field. </summary>		
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetAuditLogEventTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEventTypeEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has any member entity collections with actual entities fetched.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._budgetAuditLogEventTypes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue which are to be used in HasPopulatedMemberEntityCollections() and AddToMemberEntityCollectionsQueue()</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEventTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetAuditLogEventTypeEntityFactory))) : null);
		}


		/// <summary>Gets the data to be used during serialization</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetAuditLogEventTypes", this._budgetAuditLogEventTypes);
			return toReturn;
		}
		/// <summary>Initializes the class set members which are new in this version</summary>
		private void InitClassMembers()
		{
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
			_fieldsCustomProperties.Add("BamCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BamCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BamDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BamId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BamUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BamUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetAuditLogModuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetAuditLogModuleRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetAuditLogModuleRelations(); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetAuditLogEventTypeEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetAuditLogEventTypes
		{
			get	
			{ 
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEventTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetAuditLogEventTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogModuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogEventTypeEntity, 0, null, null, null, null, "BudgetAuditLogEventTypes", (RelationType.OneToMany));
			}
		}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Don't modify
		/// the returned Hashtable, it's shared by all entity instances </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ get { return _fieldsCustomProperties;} }
	
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable 
		/// of name-value pairs. Don't modify the returned Hashtable, it's shared by all entity instances of this type </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }


		/// <summary>Represents the field mapping to the database for the field BamCreatedBy.</summary>
		public virtual string BamCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetAuditLogModuleFieldIndex.BamCreatedBy, true); }
			set	{ SetValue((int)BudgetAuditLogModuleFieldIndex.BamCreatedBy, value); }
		}

		/// <summary>Represents the field mapping to the database for the field BamCreatedOn.</summary>
		public virtual Nullable<DateTime> BamCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetAuditLogModuleFieldIndex.BamCreatedOn, false); }
			set	{ SetValue((int)BudgetAuditLogModuleFieldIndex.BamCreatedOn, value); }
		}

		/// <summary>Represents the field mapping to the database for the field BamDescription.</summary>
		public virtual string BamDescription
		{
			get { return (System.String)GetValue((int)BudgetAuditLogModuleFieldIndex.BamDescription, true); }
			set	{ SetValue((int)BudgetAuditLogModuleFieldIndex.BamDescription, value); }
		}

		/// <summary>Represents the field mapping to the database for the field BamId.</summary>
		public virtual string BamId
		{
			get { return (System.String)GetValue((int)BudgetAuditLogModuleFieldIndex.BamId, true); }
			set	{ SetValue((int)BudgetAuditLogModuleFieldIndex.BamId, value); }
		}

		/// <summary>Represents the field mapping to the database for the field BamUpdatedBy.</summary>
		public virtual string BamUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetAuditLogModuleFieldIndex.BamUpdatedBy, true); }
			set	{ SetValue((int)BudgetAuditLogModuleFieldIndex.BamUpdatedBy, value); }
		}

		/// <summary>Represents the field mapping to the database for the field BamUpdatedOn.</summary>
		public virtual Nullable<DateTime> BamUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetAuditLogModuleFieldIndex.BamUpdatedOn, false); }
			set	{ SetValue((int)BudgetAuditLogModuleFieldIndex.BamUpdatedOn, value); }
		}

		/// <summary>Represents the field mapping to the database for the field Rowguid.</summary>
		public virtual Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetAuditLogModuleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetAuditLogModuleFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetAuditLogEventTypeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetAuditLogEventTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetAuditLogEventTypeEntity> BudgetAuditLogEventTypes
		{
			get { return GetOrCreateEntityCollection<BudgetAuditLogEventTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetAuditLogEventTypeEntityFactory >("BudgetAuditLogModule", true, false, ref _budgetAuditLogEventTypes); }
		}





		/// <summary>Returns the InheritanceHierarchyType value of this entity instance. If this entity isn't part of an inheritance hierarchy, it will return InheritanceHierarchyType.None.</summary>
		/// <remarks>Instance of this class should override this property if this entity is part of an inheritance hierarchy</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this entity is a subtype of another entity, which means it's not in the root of the inheritance hierarchy.</summary>	
		/// <remarks>Is true if the related inheritance hierarchy type is InheritanceHierarchyType.TargetPerEntityHierarchy and it's not in the root of the hierarchy.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity's discriminator field. If this entity isn't a subtype (IsSubType is true) then the value returned is meaningless</summary>
		#if !CF
		[Browsable(false)]
		[XmlIgnore]
		#endif
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetAuditLogModuleEntity; }
		}





		#region Custom entity code

		#region Custom code

		// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
		/// <summary>
		/// Method called from the constructor
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END


		#endregion

		#endregion


		#region Custom validation code
		// __LLBLGENPRO_USER_CODE_REGION_START ValidationEvents
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
        {
            get { return _isValid; }
            set 
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
		}

        public bool ValidateThis()
        {
            foreach (var validation in _validationRules)
            {
                var result = validation.Value.Invoke();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validation.Key, result, false);
                    OnPropertyChanged(validation.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;

        }

        #region ValidationHelpers

		private void SetAuditFields()
		{
			var auditFieldService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (auditFieldService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = auditFieldService.GetCurrentUser().UserId;

					}
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (auditFieldService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = auditFieldService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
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

			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var customError in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(customError.Value);
					}
				}
				
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errorMessage.ToString(), this);
			}

			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom entity code

		/// <summary>Names of the member properties of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string BudgetAuditLogEventTypes = "BudgetAuditLogEventTypes";
		}

		#endregion
	}
}
