using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Linq.Expressions;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNFundReqDetailAuditEventType'.<br/><br/></summary>
	[Serializable]
	public class FnfundReqDetailAuditEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<FnfundReqDetailAuditLogEntity>	_fnfundReqDetailAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		static FnfundReqDetailAuditEventTypeEntity()
		{
			// The static tables are built once per type. Every field needs an entry, even an empty
			// one, because lookups by field name expect the key to exist.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqDetailAuditEventTypeEntity"/> class.</summary>
		public FnfundReqDetailAuditEventTypeEntity()
			: base("FnfundReqDetailAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqDetailAuditEventTypeEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundReqDetailAuditEventTypeEntity(IEntityFields2 fields)
			: base("FnfundReqDetailAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqDetailAuditEventTypeEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this FnfundReqDetailAuditEventTypeEntity</param>
		public FnfundReqDetailAuditEventTypeEntity(IValidator validator)
			: base("FnfundReqDetailAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="FnfundReqDetailAuditEventTypeEntity"/> class</summary>
		/// <param name="fatId">PK value for FnfundReqDetailAuditEventType which data should be fetched into this FnfundReqDetailAuditEventType object</param>
		public FnfundReqDetailAuditEventTypeEntity(System.String fatId):base("FnfundReqDetailAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because InitClassEmpty replaces the fields
			// object and would drop an earlier value.
			FatId = fatId;
		}

		/// <summary>Initializes a new instance of the <see cref="FnfundReqDetailAuditEventTypeEntity"/> class</summary>
		/// <param name="fatId">PK value for FnfundReqDetailAuditEventType which data should be fetched into this FnfundReqDetailAuditEventType object</param>
		/// <param name="validator">The custom validator object for this FnfundReqDetailAuditEventTypeEntity</param>
		public FnfundReqDetailAuditEventTypeEntity(System.String fatId, IValidator validator):base("FnfundReqDetailAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			FatId = fatId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqDetailAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The related audit log collection is read back only outside Fast optimization. This
			// must mirror GetObjectData, which writes it under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnfundReqDetailAuditLogs = (EntityCollection<FnfundReqDetailAuditLogEntity>)info.GetValue("_fnfundReqDetailAuditLogs", typeof(EntityCollection<FnfundReqDetailAuditLogEntity>));

				// This runs after the collection is restored, so the base class can rebuild field
				// info for the deserialized graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnfundReqDetailAuditLogs":
					this.FnfundReqDetailAuditLogs.Add((FnfundReqDetailAuditLogEntity)entity);
					break;
				default:
					// An unknown name goes to the partial hook instead of failing. The setter
					// below silently ignores unknown names.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field with name 'fieldName' specified.</summary>
		/// <returns>Empty collection if not found, or the relation(s) for the field with name 'fieldName'.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field with name 'fieldName' specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <returns>Empty RelationCollection if not found, or the relation(s) for the field with name 'fieldName'</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnfundReqDetailAuditLogs":
					// This relation is the one the prefetch path reads through index 0. It must
					// stay first for the FnfundReqDetailAuditLogs field.
					toReturn.Add(FnfundReqDetailAuditEventTypeEntity.Relations.FnfundReqDetailAuditLogEntityUsingFatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count is always zero and
					// the check defers to the base class.
					return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the passed in referenced entity to the referenced entity property or referenced entity collection specified</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field to set related entity in</param>
		/// <remarks>Used by entity fetch logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnfundReqDetailAuditLogs":
					this.FnfundReqDetailAuditLogs.Add((FnfundReqDetailAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the referenced entity or entity collection specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field to unset referenced entity/entity collection in</param>
		/// <param name="signalRelatedEntityManyToOne">specify if the referenced Many to One related entity must be signaled as well</param>
		/// <remarks>Used by entity fetch logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnfundReqDetailAuditLogs":
					base.PerformRelatedEntityRemoval(this.FnfundReqDetailAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which depend on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets the related entities this entity depends on.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

        /// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
        /// <returns></returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

            toReturn.Add(this.FnfundReqDetailAuditLogs);
            return toReturn;
        }


		/// <summary>GetObjectData implementation used by the ISerializable interface. Used by the .NET Framework remoting infrastructure.</summary>
		/// <remarks>Method is not called directly by user code. Freezes the object and sets IsSerialized to true.</remarks>
		/// <param name="info">The SerializationInfo instance to add the information to.</param>
		/// <param name="context">The StreamingContext to use to add the information.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// custom serialization:
				// - don't serialize empty collections
				info.AddValue("_fnfundReqDetailAuditLogs", ((_fnfundReqDetailAuditLogs!=null) && !MarkedForDeletion && _fnfundReqDetailAuditLogs.Count>0) ? _fnfundReqDetailAuditLogs: null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqDetailAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>Returns all related entities of type 'FNFundReqDetailAuditLogEntity'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqDetailAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches log rows whose FatId equals this entity's FatId. With a null
			// FatId the bucket is still built, comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)FnfundReqDetailAuditLogFields.FatId, null, ComparisonOperator.Equal, this.FatId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqDetailAuditEventTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue. Base collections come first, then this
			// entity's logs.
			collectionsQueue.Enqueue(this._fnfundReqDetailAuditLogs);
		}

		/// <summary>Gets the member entity collections of this entity from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This cast assumes the queue slot holds this entity's log collection or null. Adding
			// a collection without updating all three queue methods shifts every later slot.
			this._fnfundReqDetailAuditLogs = (EntityCollection<FnfundReqDetailAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even with zero items.
			toReturn |= (this._fnfundReqDetailAuditLogs != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue per collection. When the flag is false, a
			// null is queued so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnfundReqDetailAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqDetailAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnfundReqDetailAuditLogs", _fnfundReqDetailAuditLogs);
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
			_fieldsCustomProperties.Add("FatCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Initialization
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields object to set in the base class</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Only a null argument creates a fresh, empty
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();



			OnInitialized();
		}

		#endregion


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnfundReqDetailAuditEventTypeRelations Relations
		{
			// A new relations object is returned on each access, so callers can modify it without
			// affecting others.
			get	{ return new FnfundReqDetailAuditEventTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property should not be cached.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfundReqDetailAuditLog' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqDetailAuditLogs { get { return new PrefetchPathElement2(new EntityCollection<FnfundReqDetailAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqDetailAuditLogEntityFactory))),
			(IEntityRelation)GetRelationsForField("FnfundReqDetailAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqDetailAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqDetailAuditLogEntity, 0, null, null, null, null, "FnfundReqDetailAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  }}


		/// <summary>Gets a value which indicates if some Custom Properties are stored.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnfundReqDetailAuditEventTypeEntity.CustomProperties;}
		}

		/// <summary> The custom properties defined on fields for this entity type.</summary>
		/// <remarks> The data returned from this property should not be cached.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a value which indicates if some Custom Properties per field are stored.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnfundReqDetailAuditEventTypeEntity.FieldsCustomProperties; }
		}

		/// <summary>The FatCreatedBy property of the Entity FNFundReqDetailAuditEventType<br/><br/></summary>
		public virtual System.String FatCreatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatCreatedBy, true); }
			set	{ SetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatCreatedBy, value);}
		}
		/// <summary>The FatCreatedOn property of the Entity FNFundReqDetailAuditEventType<br/><br/></summary>
		public virtual System.DateTime FatCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatCreatedOn, true); }
			set	{ SetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatCreatedOn, value);}
		}
		/// <summary>The FatId property of the Entity FNFundReqDetailAuditEventType<br/><br/></summary>
		public virtual System.String FatId
		{
			get { return (System.String)GetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatId, true); }
			set	{ SetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatId, value);}
		}
		/// <summary>The FatName property of the Entity FNFundReqDetailAuditEventType<br/><br/></summary>
		public virtual System.String FatName
		{
			get { return (System.String)GetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatName, true); }
			set	{ SetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatName, value);}
		}
		/// <summary>The FatUpdatedBy property of the Entity FNFundReqDetailAuditEventType<br/><br/></summary>
		public virtual System.String FatUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatUpdatedBy, value);}
		}
		/// <summary>The FatUpdatedOn property of the Entity FNFundReqDetailAuditEventType<br/><br/></summary>
		public virtual System.DateTime FatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.FatUpdatedOn, value);}
		}
		/// <summary>The Rowguid property of the Entity FNFundReqDetailAuditEventType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqDetailAuditEventTypeFieldIndex.Rowguid, value);}
		}

		/// <summary>Retrieves the related entities of type 'FNFundReqDetailAuditLogEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection with the related entities of type 'FnfundReqDetailAuditLogEntity'</returns>
		[TypeContainedAttribute(typeof(FnfundReqDetailAuditLogEntity))]
		public virtual EntityCollection<FnfundReqDetailAuditLogEntity> FnfundReqDetailAuditLogs
		{
			// The collection is created lazily on first read. This means
			// GetMemberEntityCollections and the relation setters above always get a non-null
			// collection.
			get { return GetOrCreateEntityCollection<FnfundReqDetailAuditLogEntity, FnfundReqDetailAuditLogEntityFactory>("FnfundReqDetailAuditEventType", true, false, ref _fnfundReqDetailAuditLogs); }
		}

		/// <summary>Indicates which hierarchy type this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>The EntityType value for this entity, when the corresponding element in the form tree is walked by a 
		/// DataAccessAdapter to perform a fetch or save, this entity's type is used to determine what type of action should 
		/// be performed. For example, if an entity tree has been prefetched and you walk this tree using a DataAccessAdapter to persist
		/// the chanes in the tree, there is no way for the DataAccessAdapter to determine what type of entities are added to the
		/// tree, otherwise.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqDetailAuditEventTypeEntity); }
		}


		#region Custom Event Handlers
		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// Event fired when the IsValid property value changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets and sets the whether this instance is valid or not.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change, so calling ValidateThis again with the
                // same outcome raises nothing.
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
        /// Performs all attribute-level and customized entity validation on a per field basis
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when the field is fine. Only
            // failures are recorded, and a passing rule does not clear an error set earlier.
            foreach (var validation in _validationRules)
            {
                var result = validation.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validation.Key, result, false);
                    OnPropertyChanged(validation.Key);
                }
            }
            // Validity is judged from every field error on the entity, not only those added in
            // this pass. An error set through SetRelatedEntityFieldError therefore also makes the
            // entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		private void SetAuditFields()
		{
			// Get user details if available
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix, not by field index. Here FatCreatedBy,
			// FatCreatedOn, FatUpdatedBy and FatUpdatedOn all match, and any field whose name ends
			// the same way would be stamped too.
			foreach (var f in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Updated fields are
				// written on every save, so a new record gets the same user and a near-identical
				// time in both pairs.
				if (IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// rather than cleared. The same applies to UpdatedBy below.
						if (userService.GetCurrentUser().UserId != null) Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (f.EndsWith("CreatedOn"))
						Fields[f].CurrentValue = DateTime.Now;
				}
				if (f.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null) Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (f.EndsWith("UpdatedOn"))
					Fields[f].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Gets or setsa value that indicates if auto auditing (By Created, updated by fields) should 
		/// be by passed.
		/// </summary>
        [Browsable(false)]
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Fired prior to the save event.
        /// Validation layer added.
        /// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the caller's own audit values go to the database
			// unchanged. Validation and key generation below still run.
			if (!ByPassAutoAuditing)
			{
				// Do audit fields injection
				SetAuditFields();
			}
			
			// Validate all fields
			if (!ValidateThis())
			{
				var s = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var it in DataErrorInfoErrorsPerField)
					{
						s.Append(Environment.NewLine);
						s.Append(it.Value);
					}
				// Throwing here stops the save. The message lists every field error, each on its
				// own line, after the fixed prefix.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + s, this);
			}
				
			// Handle PK with custom 'Generator identifier'
			// (We do this here in the DAL as it's the last stop for non REST services and also deal with 'new'
			// entities that are saved as a result of inline assignments.
			if (IsNew)
			{
				// A missing text key is generated only for a new entity whose single key field is
				// a string and still null. A composite key, a non-string key or a key already set
				// by the caller is left untouched.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Get the service for generating PK's
							var pKgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity type takes a generated
							// identifier. If it declines, the key stays null and the save goes
							// ahead with it.
							if (pKgen.IsEvraToStandardIdentifier(this))
							{
								var i = pKgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = i;
							}
						}
					}
				}
			}
		}
		#endregion

		#region Custom Methods
        /// <summary>
        /// Sets a validation error agains a field of the specified name.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion

		/// <summary>The names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name of the navigator 'FnfundReqDetailAuditLogs'</summary>
			public static readonly string FnfundReqDetailAuditLogs = "FnfundReqDetailAuditLogs";
		}
	}
}
