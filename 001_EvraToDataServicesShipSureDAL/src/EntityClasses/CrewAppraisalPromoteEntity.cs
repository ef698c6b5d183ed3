using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalPromote'.<br/><br/></summary>
	[Serializable]
	public class CrewAppraisalPromoteEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> _crewAppraisals;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
		
		#region Statics
		static CrewAppraisalPromoteEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

        public bool ByPassAutoAuditing { get; set; }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> Event to notify the model when the entity becomes valid or invalid. </summary>
        public event EventHandler ValidationChanged;

        /// <summary> Property to set IsValid on the entity. </summary>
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

        /// <summary> Runs validation procedures on the entity and returns a value inicating whether the entity is valid or not.</summary>
        public bool ValidateThis()
        {
            // Validate the entity using our defined set of rules.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Set IsValid
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            // Return IsValid status
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // Automatically populate the Created fields
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (user.GetCurrentUser().UserId != null)
                        {
                            ((IEntityFieldCore)Fields[fieldName]).CurrentValue = user.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        ((IEntityFieldCore)Fields[fieldName]).CurrentValue = DateTime.Now;
                    }
                }

                // Automatically populate the Updated fields
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        ((IEntityFieldCore)Fields[fieldName]).CurrentValue = user.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    ((IEntityFieldCore)Fields[fieldName]).CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary> Hook method for input data validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
            // Auto-populate Audit Fields on all entities
            if (!ByPassAutoAuditing) SetAuditFields();

            // execute our validation procedures
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            if (IsNew)
            {
                if (((PrimaryKeyFields.Count == 1) && (PrimaryKeyFields[0].DataType == typeof(string))) && (((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null))
                                    {
                    Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
		                    string key = primaryKeyGenerator.GeneratePrimaryKey(this);
		                    ((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = (object) key;
	                    }
                    }
                    }
            }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalPromoteRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalPromoteRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary> Returns a prefetch path element which can be used by a caller to add a path element to its own IPrefetchPath implementation for this entity type. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisals
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalPromoteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, 0, null, null, null, null, "CrewAppraisals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Mark override as virtual so it can be overwritten in descendant classes</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mark override as virtual so it can be overwritten in descendant classes</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ApmDesc property of the Entity CrewAppraisalPromote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalPromote"."APM_Desc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ApmDesc
		{
			get { return (System.String)GetValue((int)CrewAppraisalPromoteFieldIndex.ApmDesc, true); }
			set	{ SetValue((int)CrewAppraisalPromoteFieldIndex.ApmDesc, value); }
		}

		/// <summary> The ApmId property of the Entity CrewAppraisalPromote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalPromote"."APM_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ApmId
		{
			get { return (System.String)GetValue((int)CrewAppraisalPromoteFieldIndex.ApmId, true); }
			set	{ SetValue((int)CrewAppraisalPromoteFieldIndex.ApmId, value); }
		}

		/// <summary> The ApmShortCode property of the Entity CrewAppraisalPromote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalPromote"."APM_ShortCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ApmShortCode
		{
			get { return (System.String)GetValue((int)CrewAppraisalPromoteFieldIndex.ApmShortCode, true); }
			set	{ SetValue((int)CrewAppraisalPromoteFieldIndex.ApmShortCode, value); }
		}

		/// <summary> The ApmUpdatedBy property of the Entity CrewAppraisalPromote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalPromote"."APM_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ApmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalPromoteFieldIndex.ApmUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalPromoteFieldIndex.ApmUpdatedBy, value); }
		}

		/// <summary> The ApmUpdatedOn property of the Entity CrewAppraisalPromote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalPromote"."APM_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime ApmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalPromoteFieldIndex.ApmUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalPromoteFieldIndex.ApmUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewAppraisalPromote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalPromote"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalPromoteFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalPromoteFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the collection of related entities of type 'CrewAppraisalEntity'. The collection is created on first access.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> CrewAppraisals
		{
			get	{ return GetOrCreateEntityCollection<CrewAppraisalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory>("CrewAppraisalPromote", true, false, ref _crewAppraisals); }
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
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalPromoteEntity; }
		}
		
		#endregion

		#region Custom Constructors
		/// <summary> CTor</summary>
		public CrewAppraisalPromoteEntity()
			: base("CrewAppraisalPromoteEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalPromoteEntity(IEntityFields2 fields)
			: base("CrewAppraisalPromoteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CrewAppraisalPromoteEntity</param>
		public CrewAppraisalPromoteEntity(IValidator validator)
			: base("CrewAppraisalPromoteEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="apmId">PK value for CrewAppraisalPromote which data should be fetched into this CrewAppraisalPromote object</param>
		public CrewAppraisalPromoteEntity(System.String apmId)
			: base("CrewAppraisalPromoteEntity")
		{
			InitClassEmpty(null, null);
			this.ApmId = apmId;
		}

		/// <summary> CTor</summary>
		/// <param name="apmId">PK value for CrewAppraisalPromote which data should be fetched into this CrewAppraisalPromote object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalPromoteEntity</param>
		public CrewAppraisalPromoteEntity(System.String apmId, IValidator validator)
			: base("CrewAppraisalPromoteEntity")
		{
			InitClassEmpty(validator, null);
			this.ApmId = apmId;
		}
				
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected CrewAppraisalPromoteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity>)info.GetValue("_crewAppraisals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisals":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<CrewAppraisalEntity>)this.CrewAppraisals).Add((CrewAppraisalEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection of relations for a field with a relation to a related entity which is an entity. If there is no such relation, the returned collection will be empty.  </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewAppraisalPromoteEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection of relations for a field with a relation to a related entity which is an entity. If there is no such relation, the returned collection will be empty.  </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			
			switch(fieldName)
			{
				case "CrewAppraisals":
					toReturn.Add(Relations.CrewAppraisalEntityUsingApmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if currently available data of one-way relations is already in sync with the 'foreign key' fields in the fields of this object and sets these relations to dirty. </summary>
		/// <param name="propertyName">Name of the one-way relation property for which to test currently available data for up-to-date-ness</param>
		/// <returns>true if the relation is up to date, false otherwise</returns>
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

		/// <summary> Sets the entity object passed in as a related entity to this object, specified by the fieldName. For 1:n relations, the reference is added, for 1:1 relations, the existing reference is overwritten.</summary>
		/// <param name="relatedEntity">IEntity2 instance to add / set as a related entity.</param>
		/// <param name="fieldName">The name of the 'field' in the fields collection which points to the related entity.</param>
		/// <remarks>Should only be called from the Set(relatedEntity) method of this object.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisals":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<CrewAppraisalEntity>)this.CrewAppraisals).Add((CrewAppraisalEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the entity from the current object's maintained related entities</summary>
		/// <param name="relatedEntity">IEntity2 instance to remove from the maintained entity collection.</param>
		/// <param name="fieldName">Name of the field referencing the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisals":
					base.PerformRelatedEntityRemoval(this.CrewAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on for fields in this object's fields. (List of parents this entity has a resultset-filter dependency on) </summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which depend on this entity for the fields in their fields. (List of entities which have a resultset-filter dependency on this entity). </summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Creates a list with entity collections which have to be stored depending (read: parents) on this entity during a recursive save</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CrewAppraisals);
			return toReturn;
		}

		/// <summary>Retrieves all related data of this entity</summary>
		/// <returns>Dictionary with the related data, keyed by property name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisals", _crewAppraisals);
			return toReturn;
		}
		
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApmDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApmShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Override for post-initialization event, which can be used to do post-init work like initializing the collection-properties (un-updating the fields if required) or the internal state (readonly fields)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom Serializable methods
			
		/// <summary>Override for GetObjectData for serialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_crewAppraisals", ((_crewAppraisals!=null) && ((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<CrewAppraisalEntity>)_crewAppraisals).Count>0 && !this.MarkedForDeletion?_crewAppraisals:null));
			    
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalPromoteRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisal'</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFields.ApmId, null, ComparisonOperator.Equal, this.ApmId));

			return bucket;
		}
		
		#endregion

		/// <summary>Creates the entity factory for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalPromoteEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue (base and this entity's member queue)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewAppraisals);
		}
		
		/// <summary>Gets the member collection by queue (base and this entity's member queue)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewAppraisals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has the member collections, when loading the entity (base and this entity's member queue)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._crewAppraisals != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member collections and puts them on queue for the corresponding member instances in this instance. (called from Fits if prefetch path is specified) (base and this entity's member queue)</summary>
		/// <param name="requiredQueue">the actioning queue to add entity collections which have to prefetched, recursively to the queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalEntityFactory))) : null);
		}

		#region Included Code

        public static class MemberNames
        {
            public static readonly string CrewAppraisals = "CrewAppraisals";
        }

		#endregion
		
	}
}
