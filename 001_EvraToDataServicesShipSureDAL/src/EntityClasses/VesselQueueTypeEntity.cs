using ComparisonOperator = SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator;

using System;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselQueueType'.<br/><br/></summary>
	[Serializable]
	public class VesselQueueTypeEntity : CommonEntityBase
	{
		private EntityCollection<VesselQueueEntity> _vesselQueues;

	    private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselQueueTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
        /// <summary>
        /// Empty unless rules are added; with no rules ValidateThis depends only on errors set
        /// elsewhere.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> CTor</summary>
		public VesselQueueTypeEntity():base("VesselQueueTypeEntity")
		{
			// Null fields makes InitClassEmpty create a fresh field set, so the entity starts as
			// new.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set on this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public VesselQueueTypeEntity(IEntityFields2 fields):base("VesselQueueTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
	
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselQueueTypeEntity</param>
		public VesselQueueTypeEntity(IValidator validator):base("VesselQueueTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="queueTypeId">PK value for VesselQueueType which data should be fetched into this VesselQueueType object</param>
		public VesselQueueTypeEntity(System.Int32 queueTypeId):base("VesselQueueTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; it does not fetch the row, which a data adapter must still
			// do.
			this.QueueTypeId = queueTypeId;
		}

		/// <summary> CTor</summary>
		/// <param name="queueTypeId">PK value for VesselQueueType which data should be fetched into this VesselQueueType object</param>
		/// <param name="validator">The custom validator object for this VesselQueueTypeEntity</param>
		public VesselQueueTypeEntity(System.Int32 queueTypeId, IValidator validator):base("VesselQueueTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.QueueTypeId = queueTypeId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected VesselQueueTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related collection is not read from the stream here,
			// matching GetObjectData, which writes it only when the mode is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_vesselQueues" must match the name used in GetObjectData or
				// deserialization throws.
				this._vesselQueues = (EntityCollection<VesselQueueEntity>)info.GetValue("_vesselQueues", typeof(EntityCollection<VesselQueueEntity>));
				
				
				// Restores field metadata that is not carried in the serialized data; it must run
				// after the collection is read.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselQueues":
					this.VesselQueues.Add((VesselQueueEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations the entity has for the field with the name specified. Returned is a relation object of the type IEntityRelation. Used by DataAccessAdapter.SaveEntity</summary>
		/// <remarks>Used by DataAccessAdapter.SaveEntity and prefetch logic.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations the entity has for the field with the name specified. Returned is a relation object of the type IEntityRelation. Used by DataAccessAdapter.SaveEntity</summary>
		/// <remarks>Used by DataAccessAdapter.SaveEntity and prefetch logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselQueues":
					toReturn.Add(Relations.VesselQueueEntityUsingQueueTypeId);
					break;
			}
			return toReturn;
		}
		/// <summary>Checks the one way relations for cleanup. Override for each concrete entity. Return true for double checks.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero, so the check always falls through to the base class.
			int numberOfFoundReferrers=0;

			if(numberOfFoundReferrers > 0)
			{
				return true;
			}

			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to NULL, to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselQueues":
					// A collection relation is filled by adding the entity here, even though the
					// summary speaks of setting it to null.
					this.VesselQueues.Add((VesselQueueEntity)relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity property to NULL, from the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by ClearRelationsForEntity on entity.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselQueues":
					base.PerformRelatedEntityRemoval(this.VesselQueues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, meaning, entities this entity needs in order to be saved. </summary>
		/// <returns>List with entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity, meaning, entities that need this entity in order to be saved.</summary>
		/// <returns>List with entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets all related member entity collections of this entity, so all containing entities this entity references. Not recursive. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesselQueues);
			return toReturn;
		}

		/// <summary>Implementation of ISerializable.GetObjectData. Used for .NET serialization. Is only for internal use and therefore private</summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection, or one on an entity marked for deletion, is written
				// as null, so after deserialization the field is null and the VesselQueues getter
				// creates a new empty collection.
				info.AddValue("_vesselQueues", ((_vesselQueues!=null) && (_vesselQueues.Count>0) && !this.MarkedForDeletion)?_vesselQueues:null);
				
				
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets the type of the Entity Relations object which has all the relations to other entity classes. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselQueueTypeRelations().GetAllRelations();
		}
			
		#region Custom Property Hashtable Setup

		private void InitClassMembers()
		{
		    this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

        public virtual IRelationPredicateBucket GetRelationInfoVesselQueues()
        {
            var bucket = new RelationPredicateBucket();
            // Filters VesselQueue rows whose QueueTypeId equals this entity's key, which is the
            // same link the VesselQueues relation uses.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselQueueFields.QueueTypeId, null, ComparisonOperator.Equal,  QueueTypeId));
            return bucket;
        }

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselQueueTypeEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue (detailedQueue).</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: the base collections first, then this one.
			collectionsQueue.Enqueue(_vesselQueues);
		}

		/// <summary> Gets from the queue the member entity collections (in relation fetch planning, passed to this Entity instance</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue enqueued; a mismatch
			// would give a wrong cast or pair up the wrong collection.
			_vesselQueues = (EntityCollection<VesselQueueEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has a populated property which is mapped by a related entity's field. This method is used by the serializer to determine which relations to serialize.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null but empty collection still counts as populated.
			toReturn |= (_vesselQueues != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates for this entity a vector of member entity collections, according to the passed requiredVector. Used byDataAccessAdapter to init related sets</summary>
		/// <param name="collectionsQueue">Queue with member collections to fill</param>
		/// <param name="requiredQueue">the vector with boolean switches, to create for each field in fields which represents an entity collection object a new instance or null</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection field; false enqueues null so the positions stay
			// aligned with the other queue methods.
			collectionsQueue.Enqueue(	(requiredQueue.Dequeue() ? new EntityCollection<VesselQueueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselQueueEntityFactory))) : null));
		}

		/// <summary>Gets a dictionary of the names and values of all related data of this entity.</summary>
		/// <returns> </returns>
		/// <remarks>Is used for serialization purposes</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselQueues", _vesselQueues);
			return toReturn;
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field entry is empty, so no field has
			// custom properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QueueTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QueueTypeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoutingKey", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselQueueTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyStart
            // __LLBLGENPRO_USER_CODE_REGION_END
            this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Field setup must finish before members are initialized, since dependency injection
			// and init hooks may read fields.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		#endregion
		
		#region Custom Methods

		#region Relation Getters

		///<summary>Gets all relations of the VesselQueueTypeEntity as a list of IEntityRelation objects.</summary>
		public static VesselQueueTypeRelations Relations { get { return new VesselQueueTypeRelations(); } }

		#endregion

		///<summary>Returns the custom properties hashtable.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		///<summary> Returns the prefetch path element to fetch this Entity and all first-level sub entities using a relation. Mainly to be used when construction a prefetch path.</summary>
        public static IPrefetchPathElement2 PrefetchPathVesselQueues { get { return new PrefetchPathElement2(new EntityCollection<VesselQueueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselQueueEntityFactory))), (IEntityRelation)GetRelationsForField("VesselQueues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselQueueTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselQueueEntity, 0, null, null, null, null, "VesselQueues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Dictionary with custom properties, which are properties which aren't mapped onto fields but are available in gencode. </summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return VesselQueueTypeEntity.CustomProperties;}}

		/// <summary>Dictionary with hashtables for every field which has custom properties defined. These hashtables contain the custom properties. </summary>
		public static System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Dictionary with hashtables for every field which has custom properties defined. These hashtables contain the custom properties. </summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesselQueueTypeEntity.FieldsCustomProperties;}}
		#endregion

		#region Class Property Declarations

		/// <summary> The QueueTypeId property of the Entity VesselQueueType</summary>
		public virtual System.Int32 QueueTypeId
		{
			get { return (System.Int32)GetValue((int)VesselQueueTypeFieldIndex.QueueTypeId, true); }
			set	{ SetValue((int)VesselQueueTypeFieldIndex.QueueTypeId, value); }
		}

		/// <summary> The QueueTypeName property of the Entity VesselQueueType</summary>
		public virtual System.String QueueTypeName
		{
			get { return (System.String)GetValue((int)VesselQueueTypeFieldIndex.QueueTypeName, true); }
			set	{ SetValue((int)VesselQueueTypeFieldIndex.QueueTypeName, value); }
		}

		/// <summary> The RoutingKey property of the Entity VesselQueueType</summary>
		public virtual System.String RoutingKey
		{
			get { return (System.String)GetValue((int)VesselQueueTypeFieldIndex.RoutingKey, true); }
			set	{ SetValue((int)VesselQueueTypeFieldIndex.RoutingKey, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselQueueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesselQueueEntity))]
		public virtual EntityCollection<VesselQueueEntity> VesselQueues
		{
			// Creates the collection on first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<VesselQueueEntity, VesselQueueEntityFactory>("VesselQueueType", true, false, ref _vesselQueues); }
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselQueueTypeEntity; }
		}

		#endregion

		/// <summary> Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Events

        public event EventHandler ValidationChanged;

        #endregion

        #region IsValidEntity

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, not on every assignment.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        public bool ValidateThis()
        {
            // Each rule returns an error message for its field, or null or empty when it passes; a
            // rule never clears an error, it can only add one.
            foreach (var rule in _validationRules)
            {
                var validationResult = rule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    // Pass Error Manually
                    SetEntityFieldError(rule.Key, validationResult, false);
                    // Pass this on bubbling up for Controller Validation framework (eg what to show as validation passed or failed)
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is taken from all field errors on the entity, not only those raised by this
            // pass, so an error left from an earlier call or set through
            // SetRelatedEntityFieldError also makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps any field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
        /// matched by suffix so one method serves every entity's naming. Created fields are written
        /// only while the entity is new; updated fields are written on every save.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            var auditFields = Fields.GetFieldNames();
            foreach (var fieldName in auditFields)
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the by-fields keep whatever value they
                        // already held.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses local time, not UTC, so stamps depend on the server's time zone.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        #region ByPass Code

        /// <summary>
        /// By Pass Auto Auditing
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        /// <summary>
        /// method called before ((saving)) the current Entity.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing skips only the stamping; validation and key generation
            // still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Runs after audit stamping, so the stamped fields are set before the rules check the
            // entity; any validation error aborts the save with an exception that lists every
            // field error, one per line.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
                // The thrown exception carries this entity, so the caller can reach the failing
                // instance.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }

            // A key is generated only for a new entity with exactly one primary key field of type
            // string that is still null, and only when the generator says this entity takes the
            // standard identifier; otherwise the key is left as set, including an empty string.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var sequenceId = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = sequenceId;
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Lets outside code put an error on a field, for example from a related entity; it then
        /// counts toward ValidateThis and blocks the save until cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            //Pass error manually
            SetEntityFieldError(fieldname, result, false);
            // Pass this on bubbling up for Controller Validation framework (eg what to show as validation passed or failed)
            OnPropertyChanged(fieldname);
        }

        #region Nested type: MemberNames

		/// <summary>Member names class for property and collection names.</summary>
		public static class MemberNames
		{ 
			/// <summary>Member name VesselQueues.</summary>
			public static readonly string VesselQueues = "VesselQueues";
		}
		#endregion
    }
}
