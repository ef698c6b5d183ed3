using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSfNationality'.<br/><br/></summary>
	[Serializable]
	public class BudgetSfNationalityEntity : CommonEntityBase
	{		
		private EntityCollection<BudgetSfMappingNationalityEntity>	_budgetSfMappingNationalities;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static BudgetSfNationalityEntity()
		{
			SetupCustomPropertyHashtables();
		}

		
		#endregion
		public BudgetSfNationalityEntity()
			: base("BudgetSfNationalityEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks on Fields property for further details.</remarks>
		public BudgetSfNationalityEntity(IEntityFields2 fields):
			base("BudgetSfNationalityEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this BudgetSfNationalityEntity</param>
		public BudgetSfNationalityEntity(IValidator validator):
			base("BudgetSfNationalityEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="bntId">PK value for BudgetSfNationality which data should be fetched into this BudgetSfNationality object</param>
		public BudgetSfNationalityEntity(System.String bntId):base("BudgetSfNationalityEntity")
		{
			InitClassEmpty(null, null);
			this.BntId = bntId;
		}

		/// <summary>CTor</summary>
		/// <param name="bntId">PK value for BudgetSfNationality which data should be fetched into this BudgetSfNationality object</param>
		/// <param name="validator">The custom validator object for this BudgetSfNationalityEntity</param>
		public BudgetSfNationalityEntity(System.String bntId, IValidator validator):base("BudgetSfNationalityEntity")
		{
			InitClassEmpty(validator, null);
			this.BntId = bntId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfNationalityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfMappingNationalities = (EntityCollection<BudgetSfMappingNationalityEntity>)info.GetValue("_budgetSfMappingNationalities", typeof(EntityCollection<BudgetSfMappingNationalityEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfMappingNationalities":
					(this.BudgetSfMappingNationalities).Add((BudgetSfMappingNationalityEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a collection of all the relations currently specified for the specified fieldname.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a collection of all the relations currently specified for the specified fieldname. This function can be used statically.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfMappingNationalities":
					toReturn.Add(BudgetSfNationalityEntity.Relations.BudgetSfMappingNationalityEntityUsingBntId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if there are related entities in memory which should be persisted before this entity. Is used by SaveEntity</summary>
		/// <returns>true if there are related entities to save which depend on the fields of this entity</returns>
		/// <remarks>usually overridden by subclasses during code-generation.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDependentEntities = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfDependentEntities > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by property setters.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingNationalities":
					this.BudgetSfMappingNationalities.Add((BudgetSfMappingNationalityEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="signalRelatedEntityManyToOne">in the event of an 1:n relation is removed, pass true under normal circumstances to avoid orphans. By setting to false it leaves the m:1 side untouched</param>
		/// <remarks>Used by property setters.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingNationalities":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingNationalities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entities this entity depends on (= have to be persisted first)</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entities this entity has a depending relationship with.</summary>
		/// <returns>List with entities this entity has a dependent relationship with.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related entity collections which have to be saved after this entity gets saved.</summary>
		/// <returns>A list with IEntityCollection objects which have to be persisted after this entity is updated.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetSfMappingNationalities);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_budgetSfMappingNationalities", ((_budgetSfMappingNationalities != null) && (_budgetSfMappingNationalities.Count > 0) && !this.MarkedForDeletion) ? _budgetSfMappingNationalities : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetSfNationalityEntity</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfNationalityRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetSfMappingNationalityEntity' to this entity.</summary>
		/// <returns>A bucket which filters on the primary key of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingNationalities()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingNationalityFields.BntId, null, ComparisonOperator.Equal, this.BntId));
			return bucket;
		}

		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfNationalityEntityFactory));
		}
#if !PocoClient && !WCF
		/// <summary>Function used by (de)serialization to add all implemented member entity collections to the passed queue.</summary>
		/// <param name="collectionsQueue"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetSfMappingNationalities);
		}
#endif
#if !PocoClient && !WCF
		/// <summary>Function used by (de)serialization to retrieve all implemented member entity collections from the passed queue.</summary>
		/// <param name="collectionsQueue"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetSfMappingNationalities = (EntityCollection<BudgetSfMappingNationalityEntity>)collectionsQueue.Dequeue();
		}
#endif
#if !PocoClient && !WCF
		/// <summary>Function used by (de)serialization to check whether this object is populated</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_budgetSfMappingNationalities != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
#endif
#if !PocoClient && !WCF
		/// <summary>Function used by (de)serialization to create required member entity collections in the passed queue.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			bool requiredSetting = false;
			requiredSetting = requiredQueue.Dequeue();
			collectionsQueue.Enqueue((requiredSetting ? new EntityCollection<BudgetSfMappingNationalityEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingNationalityEntityFactory))) : null));
		}
#endif

#if !PocoClient && !WCF
		/// <summary>Function used by (de)serialization to gatherer all related data objects.</summary>
		/// <remarks>Dictionary with as Key the "name" of the object and as value the object itself, cast to an object</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetSfMappingNationalities", _budgetSfMappingNationalities);
			return toReturn;
		}	
#endif
		#region InitClass

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BntUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfNationalityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
        /// <summary>Gets the Relations collection object which is set up to specify all relationships supported for this object's type.</summary>
		public static BudgetSfNationalityRelations Relations
		{
			get	{ return new BudgetSfNationalityRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per entity, which contains per custom property name (the key) the value. This hashtable is entity instance independent</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets a IPrefetchPathElement implementation on which the property with name 'propertyName' is defined. The returned object should be cloned
		/// before it is used.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingNationalities
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetSfMappingNationalityEntity>((IEntityFactory2) EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingNationalityEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfMappingNationalities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfNationalityEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingNationalityEntity, 0, null, null, null, null, "BudgetSfMappingNationalities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance. It will return 
		/// either the custom properties defined per entity (by its type) or the one for this entity instance, if the
		/// instance was fetched through an entity type which acts as a subtype for this entity</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable with per fieldname a hashtable of custom properties for that field ( so a hashtable with hashtables)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance's fields. It will return 
		/// either the custom properties defined per entity field of the type of this entity or the one for this entity instance, if the
		/// instance was fetched through an entity type which acts as a subtype for this entity</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

		
		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

        #region Class Property Declarations

		/// <summary>The BntCreatedBy property of the Entity BudgetSfNationality</summary>
		public virtual System.String BntCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfNationalityFieldIndex.BntCreatedBy, true); }
			set	{ SetValue((int)BudgetSfNationalityFieldIndex.BntCreatedBy, value); }
		}

		/// <summary>The BntCreatedOn property of the Entity BudgetSfNationality</summary>
		public virtual Nullable<System.DateTime> BntCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfNationalityFieldIndex.BntCreatedOn, false); }
			set	{ SetValue((int)BudgetSfNationalityFieldIndex.BntCreatedOn, value); }
		}

		/// <summary>The BntId property of the Entity BudgetSfNationality</summary>
		public virtual System.String BntId
		{
			get { return (System.String)GetValue((int)BudgetSfNationalityFieldIndex.BntId, true); }
			set	{ SetValue((int)BudgetSfNationalityFieldIndex.BntId, value); }
		}

		/// <summary>The BntNationality property of the Entity BudgetSfNationality</summary>
		public virtual System.String BntNationality
		{
			get { return (System.String)GetValue((int)BudgetSfNationalityFieldIndex.BntNationality, true); }
			set	{ SetValue((int)BudgetSfNationalityFieldIndex.BntNationality, value); }
		}

		/// <summary>The BntUpdatedBy property of the Entity BudgetSfNationality</summary>
		public virtual System.String BntUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfNationalityFieldIndex.BntUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfNationalityFieldIndex.BntUpdatedBy, value); }
		}

		/// <summary>The BntUpdatedOn property of the Entity BudgetSfNationality</summary>
		public virtual Nullable<System.DateTime> BntUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfNationalityFieldIndex.BntUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfNationalityFieldIndex.BntUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetSfNationality</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfNationalityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfNationalityFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetSfMappingNationalityEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingNationalityEntity))]
		public virtual EntityCollection<BudgetSfMappingNationalityEntity> BudgetSfMappingNationalities
		{
			get { return GetOrCreateEntityCollection<BudgetSfMappingNationalityEntity, BudgetSfMappingNationalityEntityFactory>("BudgetSfNationality", true, false, ref _budgetSfMappingNationalities); }
		}

        /// <summary> The TargetType property of the related entity itself
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EntityType.BudgetSfNationalityEntity; }
        }


        /// <summary>Represents the link to the rest of the hierarchy. If set to None, this entity is not in a hierarchy. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
        

        /// <summary>Indicates whether this entity is a subtype </summary>
        protected override bool LLBLGenProIsSubType { get { return false;} }

		#endregion

		#region Custom Entity event handlers

		/// <summary>
		/// Event Handler called after this entity was initialized. 
		/// This is right after the setup of the entity object was done, but before the entity
		/// is actually initialized with data, so right before the constructor of this object will be left.
		/// <seealso cref="LLB:BudgetSfNationalityEntity.BudgetSfNationalityEntity()">constructor</seealso>
		/// <seealso cref="LLB:BudgetSfNationalityEntity.BudgetSfNationalityEntity(System.String)">constructor</seealso>
		/// <seealso cref="LLB:BudgetSfNationalityEntity.BudgetSfNationalityEntity(IValidator)">constructor</seealso>		
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

        #region Custom Events

        /// <remarks/>
        public event EventHandler ValidationChanged;

        /// <remarks/>
        private bool _isValid;

        /// <remarks/>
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
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        #endregion

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Validates all the registered validation rules of this entity.
        /// This method will sequentially run over all rules for the BudgetSfNationalityEntity.
        /// If no errors are fired for all the rules, the IsValidEntity also is true if not the object fails
        /// to pass the validation call because the errors dictionary is not empty.
        /// Running this method multiple times will validate the entity again and update the DataErrorInfoErrorsPerField.
        /// </summary>
        /// <returns>Boolean validation result - True if the entity is valid</returns>
        public bool ValidateThis()
        {
            foreach (var kvp in _validationRules)
            {
                string result = kvp.Value.Invoke();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(kvp.Key, result, false);
                    OnPropertyChanged(kvp.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var item in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (item.EndsWith("CreatedOn"))
                    {
                        Fields[item].CurrentValue = DateTime.Now;
                    }
                }
                if (item.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (item.EndsWith("UpdatedOn"))
                {
                    Fields[item].CurrentValue = DateTime.Now;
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

            if (!ValidateThis())
            {
                var notices = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        notices.Append(Environment.NewLine);
                        notices.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + notices, this);
            }

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var key = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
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
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>
		/// Names of the member collections of this entity.
		/// </summary>
		public static class MemberNames
		{
            public static readonly string BudgetSfMappingNationalities = "BudgetSfMappingNationalities";
		}
	}
}
