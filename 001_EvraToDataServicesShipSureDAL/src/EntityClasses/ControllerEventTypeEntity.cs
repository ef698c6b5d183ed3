using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ControllerEventType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ControllerEventTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity> _controllerAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules=new Dictionary<string, Func<string>>();
        private bool _isValid;
        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ControllerEventTypeEntity()
		{
			// Both static dictionaries are filled once per type and shared by every instance, so
			// they should be treated as read-only.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ControllerEventTypeEntity():base("ControllerEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ControllerEventTypeEntity(IEntityFields2 fields):base("ControllerEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ControllerEventTypeEntity</param>
		public ControllerEventTypeEntity(IValidator validator):base("ControllerEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ceId">PK value for ControllerEventType which data should be fetched into this ControllerEventType object</param>
		public ControllerEventTypeEntity(System.String ceId):base("ControllerEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization because InitClassEmpty replaces Fields;
			// setting it earlier would be lost.
			this.CeId = ceId;
		}

		/// <summary> CTor</summary>
		/// <param name="ceId">PK value for ControllerEventType which data should be fetched into this ControllerEventType object</param>
		/// <param name="validator">The custom validator object for this ControllerEventTypeEntity</param>
		public ControllerEventTypeEntity(System.String ceId, IValidator validator):base("ControllerEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CeId = ceId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ControllerEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the audit-log collection is not read back here. This must
			// mirror GetObjectData, which writes the collection only under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_controllerAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity>)info.GetValue("_controllerAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property which should be set.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ControllerAuditLogs":
					this.ControllerAuditLogs.Add((ControllerAuditLogEntity)entity);
					break;
				default:
					// Property names not handled here are passed on to the partial hook so that
					// custom code can handle them.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">The fieldname to get the relation collection for</param>
		/// <returns>Relation collection object with the relations for this object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ControllerEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">The fieldname to get the relation collection for</param>
		/// <returns>Relation collection object with the relations for this object</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn=new RelationCollection();
			switch(fieldName)
			{
				case "ControllerAuditLogs":
					toReturn.Add(ControllerEventTypeEntity.Relations.ControllerAuditLogEntityUsingCeId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations defined for the property with the name passed are one-way related, which means you can't optimize related entity fetches </summary>
		/// <param name="propertyName">Name of the property to check the relations for.</param>
		/// <returns>True if the relation(s) is/are one way (only set entry in referenced entity), false otherwise (+ related entity is an actual referenced item)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are listed, so the count stays zero and the base result is
			// always used.
			if (numberOfOneWayRelations != 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the related entity property to which the entity has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ControllerAuditLogs":
					this.ControllerAuditLogs.Add((ControllerAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the related entity property to unset</param>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntity)
		{
			switch(fieldName)
			{
				case "ControllerAuditLogs":
					base.PerformRelatedEntityRemoval(this.ControllerAuditLogs, relatedEntity, signalRelatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references, which are the properties which refer a related entity. This is a subset of
		/// GetDependingRelatedEntities.</summary>
		/// <returns>List of entity references for this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references, which are the properties which refer a related entity. This is a subset of
		/// GetDependendRelatecEntities</summary>
		/// <returns>List of entity references for this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This are all 
		/// entity collections which are related to this entity through a 1:n or m:n relationship.</summary>
		/// <returns>List of all entitycollections in this entity, stored in the member variables of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ControllerAuditLogs);
			return toReturn;
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for designer support</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ControllerEventTypeEntity.CustomProperties;}  }

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>Mainly for designer support</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ControllerEventTypeEntity.FieldsCustomProperties;} }

		/// <summary>Populates the object with data passed in through the serialization info object.</summary>
		/// <param name="info">The serialization info object containing the data.</param>
		/// <param name="context">The streaming context with the streaming setup information.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null is written when the collection is empty, unset, or the entity is marked for
				// deletion, so a deleted entity never carries its audit logs through
				// serialization.
				info.AddValue("_controllerAuditLogs", ((_controllerAuditLogs!=null) && (_controllerAuditLogs.Count>0) && !this.MarkedForDeletion)?_controllerAuditLogs:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the IRelation objects which describe all relationships for this type.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ControllerEventTypeRelations().GetAllRelations();
		}

		/// <summary>Returns the relation info which can be used to construct the RelationPredicateBucket for the navigator.
		/// Used to obtain the relation info for the property name passed. It is sufficient to retrieve only nested information, 
		/// but it's assumed that this info is available in the inheritance hierarchy this entity is in. 
		/// </summary>
		/// <returns>Relation info object which is to be supplied for a RelationPredicateBucket.AddBucket()</returns>
		public virtual IRelationPredicateBucket GetRelationInfoControllerAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The audit logs are matched on CeId alone, so the bucket uses the key value held at
			// the time of the call. A new entity without a key yields a compare against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ControllerAuditLogFields.CeId, null, ComparisonOperator.Equal, this.CeId));

			return bucket;
		}
		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ControllerEventTypeEntityFactory));
		}
		
		#region Custom Entity code
		
		/// <summary>Adds all member entity collections to the collectionsQueue object.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{ 
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._controllerAuditLogs);
		}
	    
		/// <summary>Gets all member entity collections from the collectionsQueue object.</summary>
		/// <param name="collectionsQueue">The queue to transfer the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{ 
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue:
			// base collections first, then the audit logs.
			this._controllerAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity>)collectionsQueue.Dequeue();
	    } 

		/// <summary>Determines whether any of the related entities or any of the member entity collections have been modified
		/// during the lifetime of this object.</summary>
		/// <returns>true if one of the sub member collections or the related entities is dirty, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created but left empty still counts as populated, because only
			// null is checked.
			toReturn = toReturn || this._controllerAuditLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the array of queues needed for transfer during deadlock prevention</summary>
		/// <param name="collectionsQueue">Queue of collections.</param>
		/// <param name="requiredQueue">Queue of required flags.</param>
		protected override void CreateMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per member collection, in the same order the collections are
			// enqueued in AddToMemberEntityCollectionsQueue, so the base call must run first and
			// the order must stay in step.
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ControllerAuditLogEntityFactory))) : null);
		}

		/// <summary>Retrieves all related data for this entity.</summary>
		/// <returns>Dictionary with per relation name the related data for this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ControllerAuditLogs", this._controllerAuditLogs);
			return toReturn;
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field of the entity gets an empty property table, keyed by the same names used
			// by the field properties below.
			_fieldsCustomProperties.Add("CeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ControllerEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created, which gives a new-entity
			// state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ControllerEventTypeRelations Relations
		{
			// A new relations object is returned on every access, so it is not cached.
			get	{ return new ControllerEventTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ControllerAuditLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathControllerAuditLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ControllerAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("ControllerAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ControllerEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ControllerAuditLogEntity, 0, null, null, null, null, "ControllerAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The CeId property of the Entity ControllerEventType</summary>
		public virtual System.String CeId
		{
			// The indexes 0 to 4 are field positions and must match the entries in the fields
			// object built by CreateFields.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The CeName property of the Entity ControllerEventType</summary>
		public virtual System.String CeName
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The CeUpdatedBy property of the Entity ControllerEventType</summary>
		public virtual System.String CeUpdatedBy
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The CeUpdatedOn property of the Entity ControllerEventType</summary>
		public virtual Nullable<System.DateTime> CeUpdatedOn
		{
			// CeUpdatedOn is read with false, unlike the other fields, and returns null when it
			// has not been set.
			get { return (Nullable<System.DateTime>)GetValue(3, false); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The Rowguid property of the Entity ControllerEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ControllerAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ControllerAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ControllerAuditLogEntity> ControllerAuditLogs
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<ControllerAuditLogEntity, ControllerAuditLogEntityFactory>("ControllerEventType", true, false, ref _controllerAuditLogs);	}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ControllerEventTypeEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Included Code


        /// <summary> Event which is raised when a validation state is changed. Typically used by ValidationSummary </summary>
		public event EventHandler ValidationChanged;

        /// <summary> Returns valid state of specified entity. Updated by <see cref="ValidateThis()"/> method
        /// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome do not notify listeners.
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
	    /// <summary>Loops through all of the entity's properties
	    /// and determines if they are valid by running them through 
	    /// the validation rules</summary>
	    public bool ValidateThis()
	    {
            // Each rule returns an error message, or null or empty when the field is valid. A
            // failing rule records its error against the field named by its key and raises
            // PropertyChanged for it. Passing rules do not clear earlier errors.
            foreach (var keyValuePair in _validationRules)
	        {
	            var res = keyValuePair.Value();
	            if (!string.IsNullOrEmpty(res))
	            {
	                SetEntityFieldError(keyValuePair.Key, res, false);
                    OnPropertyChanged(keyValuePair.Key);
	            }
	        }
	        // Validity is judged from every error recorded on the entity, not only those set by
	        // the rules just run, so an error set earlier through SetRelatedEntityFieldError or
	        // elsewhere still makes this false. With no rules registered and no recorded errors,
	        // the entity counts as valid.
	        IsValidEntity = DataErrorInfoErrorsPerField == null ||
	                                DataErrorInfoErrorsPerField.Count == 0;
	        return IsValidEntity;
	    }

        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on each save, so a
            // registration for IContextUserService must exist before any save unless auditing is
            // bypassed.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            var fields = Fields.GetFieldNames();
            foreach (string fieldName in fields)
            {
                // Created fields are written only while the entity is new, and Updated fields on
                // every save. The field names are matched by suffix, so for this entity only
                // CeUpdatedBy and CeUpdatedOn are affected.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // CreatedBy and UpdatedBy are only overwritten when the current user has
                        // an id, so a missing user leaves the existing value in place. CreatedOn
                        // and UpdatedOn are always stamped with local time from DateTime.Now.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
		
		public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit fields are stamped before validation runs, so rules see the user and time that
            // will be saved. Setting ByPassAutoAuditing keeps whatever CeUpdatedBy and CeUpdatedOn
            // values the caller supplied.
            if(!ByPassAutoAuditing) SetAuditFields();
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var fieldError in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(fieldError.Value);
                    }
                }
                // Throwing here stops the save, and the message lists each field error on its own
                // line.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + sb.ToString(), this);

            }else //assign a generated key to the primary key of the entity - only if it's a single string key without a value
            {
                // A key is generated only for a new entity whose single primary key is a string
                // that is still null and that the generator accepts as a standard identifier.
                // Composite keys, non-string keys, keys already set and existing rows are left
                // untouched.
                if (IsNew)
                {
                    if (PrimaryKeyFields.Count == 1)
                    {
                        if (PrimaryKeyFields[0].DataType == typeof (string))
                        {
                            // An empty string is not null, so a key set to "" is kept and no key
                            // is generated.
                            if (PrimaryKeyFields[0].CurrentValue == null)
                            {
                                var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                                if (pkGenerator.IsEvraToStandardIdentifier(this))
                                {
                                    string newGuid = pkGenerator.GeneratePrimaryKey(this);
                                    PrimaryKeyFields[0].CurrentValue = newGuid;
                                }
                            }
                        }
                    }
                }
            }
        }
		
		/// <summary>
		/// This records an error raised on behalf of a related entity. It makes the next
		/// ValidateThis fail until the error is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}

        /// <summary>Contains the field names of the fields in this entity.</summary>
        public static class MemberNames
        {
            /// <summary>Member name ControllerAuditLogs</summary>
            public static readonly string ControllerAuditLogs = "ControllerAuditLogs";
        }
		#endregion
	}

}
