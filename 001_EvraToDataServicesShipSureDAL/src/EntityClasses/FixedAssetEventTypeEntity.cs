using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'FixedAssetEventType'.<br/><br/></summary>
	[Serializable]
	public class FixedAssetEventTypeEntity : CommonEntityBase
	{
		public static class MemberNames
		{
			/// <summary>Member name FnfixedAssetAuditLogs</summary>
			public static readonly string FnfixedAssetAuditLogs = "FnfixedAssetAuditLogs";
		}



		private EntityCollection<FnfixedAssetAuditLogEntity> _fnfixedAssetAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation</summary>
		static FixedAssetEventTypeEntity()
		{
			// Runs once per type, before any instance, so the static property tables are never
			// null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="FixedAssetEventTypeEntity"/> class.</summary>
		public FixedAssetEventTypeEntity() : base("FixedAssetEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary> Initializes a new instance of the <see cref="FixedAssetEventTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FixedAssetEventTypeEntity(IEntityFields2 fields) : base("FixedAssetEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="FixedAssetEventTypeEntity"/> class using a custom Validator implementation.</summary>
		/// <param name="validator">Validator to use for validating this entity.</param>
		public FixedAssetEventTypeEntity(IValidator validator) : base("FixedAssetEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FixedAssetEventTypeEntity"/> class.</summary>
		/// <param name="faeId">PK value for FixedAssetEventType which data should be fetched into this FixedAssetEventType object</param>

		public FixedAssetEventTypeEntity(System.String faeId) : base("FixedAssetEventTypeEntity")
		{
			InitClassEmpty(null, null);

			// Only sets the key value. Nothing is fetched here; loading has to be done separately
			// with an adapter.
			this.FaeId = faeId;
		}

		/// <summary> Initializes a new instance of the <see cref="FixedAssetEventTypeEntity"/> class using a custom validator.</summary>
		/// <param name="faeId">PK value for FixedAssetEventType which data should be fetched into this FixedAssetEventType object</param>
		/// <param name="validator">Validator to use for validating this entity.</param>

		public FixedAssetEventTypeEntity(System.String faeId, IValidator validator) : base("FixedAssetEventTypeEntity")
		{
			InitClassEmpty(validator, null);

			this.FaeId = faeId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FixedAssetEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the audit log collection is not read here; the framework
			// restores it through the member-collections queue instead. This must match the same
			// check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnfixedAssetAuditLogs = (EntityCollection<FnfixedAssetAuditLogEntity>)info.GetValue("_fnfixedAssetAuditLogs", typeof(EntityCollection<FnfixedAssetAuditLogEntity>));

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnfixedAssetAuditLogs":
					this.FnfixedAssetAuditLogs.Add((FnfixedAssetAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which have the field as a foreign key field. This method is used internally by the framework.</summary>
		/// <returns>RelationCollection containing the available relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FixedAssetEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity which have the field as a foreign key field. Static method, to be used by static properties as well.</summary>
		/// <returns>All relations of this entity, which have the field as a foreign key field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnfixedAssetAuditLogs":
					toReturn.Add(Relations.FnfixedAssetAuditLogEntityUsingFaeId);
					break;
			}

			return toReturn;
		}



		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// 			will return a boolean indicating if the relation between this entity and the passed in entity is a single sided relation (the related entity has a relation to this entity,
		/// 			but not vice-versa)</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it is a single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays 0 and
					// the answer comes from base.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For one-way relations, this method is empty.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnfixedAssetAuditLogs":
					this.FnfixedAssetAuditLogs.Add((FnfixedAssetAuditLogEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the passed in entity isn't related to this entity, it silently returns. For one-way relations, this method is empty.</summary>
		/// <param name="relatedEntity">Entity which holds the related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity of the switch</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnfixedAssetAuditLogs":
					base.PerformRelatedEntityRemoval(this.FnfixedAssetAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets the related entities which depend on this entity and have to be saved after it. This entity has none.</summary>
		/// <returns>An empty list.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the related entities this entity depends on and which have to be saved before it. This entity has none.</summary>
		/// <returns>An empty list.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the entity collections held as members of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FnfixedAssetAuditLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The audit logs are written only when there are some and the entity is not marked
				// for deletion. Otherwise null is stored, so an empty or deleted graph does not
				// carry its children.
				info.AddValue("_fnfixedAssetAuditLogs", ((_fnfixedAssetAuditLogs != null) && (_fnfixedAssetAuditLogs.Count > 0) && !this.MarkedForDeletion) ? _fnfixedAssetAuditLogs : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FixedAssetEventTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which filters the FnfixedAssetAuditLog entities related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFnfixedAssetAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters audit log rows by this entity's FaeId. If FaeId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfixedAssetAuditLogFields.FaeId, null, ComparisonOperator.Equal, this.FaeId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetEventTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueue and dequeue must match across
			// AddToMemberEntityCollectionsQueue, GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base first, then the audit logs. If that order
			// changes, collections land in the wrong fields.
			collectionsQueue.Enqueue(this._fnfixedAssetAuditLogs);
		}

		/// <summary>Takes the member entity collections of this entity from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fnfixedAssetAuditLogs = (EntityCollection<FnfixedAssetAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether any member entity collection of this entity has been created.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True once the collection object exists, even if it holds no entities.
			toReturn |= (this._fnfixedAssetAuditLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections which are required and adds them to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue telling which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This consumes exactly one entry of requiredQueue for this entity's single
			// collection, after base has taken its own entries.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnfixedAssetAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfixedAssetAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnfixedAssetAuditLogs", _fnfixedAssetAuditLogs);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Static method which will set up the custom properties hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty property table, so every field name is a key. The
			// entity-level table is left empty.
			_fieldsCustomProperties.Add("FaeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FixedAssetEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. A fresh field set is built only when none is
			// passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FixedAssetEventTypeRelations Relations
		{
			// Builds a new relations object on every access.
			get	{ return new FixedAssetEventTypeRelations(); }
		}

		/// <summary>Returns the custom properties of this entity type in a Dictionary, mapped onto [LLBLGEN PROPERTY NAME], [VALUE]</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get					{ return _customProperties;}
		}

		/// <summary>Returns prefetch path elements with a filter based on the entities in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfixedAssetAuditLogs { get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<FnfixedAssetAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfixedAssetAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("FnfixedAssetAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfixedAssetAuditLogEntity, 0, null, null, null, null, "FnfixedAssetAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }


		/// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]		
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the custom properties (=array of key-value pairs) of all fields in a hashtable, with the name of the field the entry. If a field doesn't have custom properties, it isn't mapped
		/// in this hashtable. Key of hashtable is the name of the field, value is the FieldHashtable.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The FaeCreatedBy property of the Entity FixedAssetEventType<br/><br/></summary>
		public virtual System.String FaeCreatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetEventTypeFieldIndex.FaeCreatedBy, true); }
			set	{ SetValue((int)FixedAssetEventTypeFieldIndex.FaeCreatedBy, value); }		}

		/// <summary>The FaeCreatedOn property of the Entity FixedAssetEventType<br/><br/></summary>
		public virtual System.DateTime FaeCreatedOn
		{
			// GetValue is cast straight to DateTime. A null database value relies on the framework
			// returning a default rather than null.
			get { return (System.DateTime)GetValue((int)FixedAssetEventTypeFieldIndex.FaeCreatedOn, true); }
			set	{ SetValue((int)FixedAssetEventTypeFieldIndex.FaeCreatedOn, value); }		}

		/// <summary>The FaeId property of the Entity FixedAssetEventType<br/><br/></summary>
		public virtual System.String FaeId
		{
			get { return (System.String)GetValue((int)FixedAssetEventTypeFieldIndex.FaeId, true); }
			set	{ SetValue((int)FixedAssetEventTypeFieldIndex.FaeId, value); }		}

		/// <summary>The FaeName property of the Entity FixedAssetEventType<br/><br/></summary>
		public virtual System.String FaeName
		{
			get { return (System.String)GetValue((int)FixedAssetEventTypeFieldIndex.FaeName, true); }
			set	{ SetValue((int)FixedAssetEventTypeFieldIndex.FaeName, value); }		}

		/// <summary>The FaeUpdatedBy property of the Entity FixedAssetEventType<br/><br/></summary>
		public virtual System.String FaeUpdatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetEventTypeFieldIndex.FaeUpdatedBy, true); }
			set	{ SetValue((int)FixedAssetEventTypeFieldIndex.FaeUpdatedBy, value); }		}

		/// <summary>The FaeUpdatedOn property of the Entity FixedAssetEventType<br/><br/></summary>
		public virtual System.DateTime FaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FixedAssetEventTypeFieldIndex.FaeUpdatedOn, true); }
			set	{ SetValue((int)FixedAssetEventTypeFieldIndex.FaeUpdatedOn, value); }		}

		/// <summary>The Rowguid property of the Entity FixedAssetEventType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FixedAssetEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FixedAssetEventTypeFieldIndex.Rowguid, value); }		}

		/// <summary>Represents the navigator which is mapped onto the association 'FixedAssetEventType.FnfixedAssetAuditLogs - FnfixedAssetAuditLog.FixedAssetEventType (m:1)'</summary>
		[TypeContainedAttribute(typeof(FnfixedAssetAuditLogEntity))]
		public virtual EntityCollection<FnfixedAssetAuditLogEntity> FnfixedAssetAuditLogs { get { return GetOrCreateEntityCollection<FnfixedAssetAuditLogEntity, FnfixedAssetAuditLogEntityFactory>("FixedAssetEventType", true, false, ref _fnfixedAssetAuditLogs); } }



		/// <summary>Indicates what type of entity class, given it's inheritance structure if it a subtype, or if it is in a heritage, otherwise indicating the entity is
		/// a regular entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Indicates whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (LLBLGenProIsInHierarchyOfType == InheritanceHierarchyType.TargetPerEntityHierarchy) && !LLBLGenProIsRootEntity;}
		}
		/// <summary>Gets the type of the hierarchy this entity is in. It will return the proper value
		/// even if it isn't a subtype itself.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetEventTypeEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



 


        private bool _isValid;

        public event EventHandler ValidationChanged;

        /// <summary>
        /// ValidationChanged is raised only when the value actually changes. Setting the same value
        /// twice raises nothing.
        /// </summary>
        public bool IsValidEntity {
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

        /// <summary>
        /// Rules are keyed by field name, so there is at most one rule per field. This entity adds
        /// no rules here, so with no errors recorded ValidateThis returns true.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Every rule runs, even after one has failed. A rule returning null or an empty string
        /// counts as a pass. Each failure is recorded as an error on the field named by the rule
        /// key, and a property change is raised so bound views show it.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var validationResult = rule.Value();
                if (!String.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(rule.Key, validationResult, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // The result comes from all recorded field errors, not only those found by this run.
            // An error set earlier through SetRelatedEntityFieldError, or by another path, also
            // makes the entity invalid.
            if (DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count > 0)
            {
                IsValidEntity = false;
            }
            else
            {
                IsValidEntity = true;
            }

            return IsValidEntity;
        }



        /// <summary>
        /// Fills the audit fields by name suffix over every field, not just the Fae-prefixed ones.
        /// Created* fields are set only while the entity is new, so a later save never overwrites
        /// them. Updated* fields are set on every save, so a new entity gets the same user and a
        /// near-identical time in both pairs.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing value alone rather than writing null.
                        // GetCurrentUser is called once for the check and again for the
                        // assignment.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Uses DateTime.Now, which is local server time, not UTC.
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



        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the entity is written. The order matters: audit fields are filled first
        /// so validation sees them, validation is next so an invalid entity never gets a key, and
        /// the key is generated last.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the CreatedBy/CreatedOn/UpdatedBy/UpdatedOn values
            // already on the entity are saved as they stand.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            // A failed validation throws, so the save is abandoned. The exception message lists
            // each field error on its own line after a fixed heading.
            if (!ValidateThis())
            {
                var validationErrors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (
                        KeyValuePair<string, string> errorField in DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(errorField.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    validationErrors, this);
            }

            // A key is generated only for a new entity whose primary key is a single string field
            // that is still null. A caller-supplied key is kept. An empty string is not null, so
            // it is kept too.
            if(IsNew) { 
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it returns false, the key stays null and the save
                            // goes ahead without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
                            }
                        }
                    }
                }
            }
        }





        /// <summary>
        /// Lets outside code mark a field error, for example from a related entity. The next
        /// ValidateThis then reports the entity invalid until that error is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
    }
}
